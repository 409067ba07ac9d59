#!/usr/bin/env bash
# Installs what is missing, builds the program, its stand-ins and the tests, and runs the tests
# under Xvfb in the program's German culture, with the runner copied beside them.
set -eu
cd "$(dirname "$0")/.."
bash stubs/install.sh
bash stubs/printer.sh
dotnet build tests/dalvaLor.Tests.csproj -v q -nologo
cd tests/bin/Debug/net48
set +e
LANG=de_DE.UTF-8 xvfb-run -a mono xunit.console.exe dalvaLor.Tests.dll -noappdomain -xml results.xml
status=$?
set -e
python3 - <<'PY'
import xml.etree.ElementTree as ET
a = ET.parse('results.xml').getroot().find('assembly')
print('%s passed, %s failed' % (a.get('passed'), int(a.get('failed')) + int(a.get('errors'))))
PY
exit $status
