#!/usr/bin/env bash
# The printer's stand-in: CUPS with its PDF printer (Debian's cups and printer-driver-cups-pdf),
# which prints into ~/PDF/. Mono's print preview and printing need an installed printer.
lpstat -p PDF >/dev/null 2>&1 && exit 0
pgrep -x cupsd >/dev/null || cupsd
for i in $(seq 50); do lpstat -r >/dev/null 2>&1 && break; sleep 0.2; done
lpadmin -p PDF -v cups-pdf:/ -E -P /usr/share/ppd/cups-pdf/CUPS-PDF_opt.ppd
lpadmin -d PDF
