#!/usr/bin/env bash
# Starts the program with its stand-ins: builds it, sets up the printer, starts the refusing
# licence server on 127.0.0.1:8731 (the exe's config points the client there), runs the program
# in its folder, where its RTF texts lie, and stops the licence server after it.
set -eu
cd "$(dirname "$0")/.."
bash stubs/install.sh
bash stubs/printer.sh
dotnet build src/dalvaLor.csproj -v q -nologo
dotnet build stubs/LicServer/LicServer.csproj -v q -nologo
mono stubs/LicServer/bin/Debug/net48/LicServer.exe &
server=$!
trap 'kill $server' EXIT
cd src/bin/Debug/net48
if [ -n "${DISPLAY:-}" ]; then LANG=de_DE.UTF-8 mono dalvaLor.exe; else LANG=de_DE.UTF-8 xvfb-run -a mono dalvaLor.exe; fi
