#!/usr/bin/env bash
# Installs Mono, Xvfb and the printer's stand-in from Debian's packages where they are missing.
if ! command -v mono >/dev/null || ! command -v xvfb-run >/dev/null || ! command -v cupsd >/dev/null || [ ! -e /usr/share/ppd/cups-pdf ]; then
  apt-get update -q && DEBIAN_FRONTEND=noninteractive apt-get install -y -q mono-complete xvfb xauth cups printer-driver-cups-pdf
fi
