#!/usr/bin/env bash
# Installs what is missing, starts PostgreSQL with the schema, builds and runs the tests.
set -euo pipefail
root=$(cd "$(dirname "$0")/.." && pwd)
bash "$root/scripts/install.sh"
bash "$root/db/setup.sh" h2301
# CUPS with its PDF printer stands in for a real printer (output in ~/PDF).
pgrep -x cupsd >/dev/null || cupsd
for i in $(seq 50); do LANG=C lpstat -r 2>/dev/null | grep -q "is running" && break; sleep 0.2; done
lpstat -p PDF >/dev/null 2>&1 || lpadmin -p PDF -v cups-pdf:/ -m lsb/usr/cups-pdf/CUPS-PDF_opt.ppd -E
lpadmin -d PDF
cd "$root"
log=$(mktemp)
set +e
LANG=ja_JP.UTF-8 MONO_IOMAP=all DOTNET_CLI_UI_LANGUAGE=en xvfb-run -a dotnet test tests/H2301MT.Tests 2>&1 | tee "$log"
rc=${PIPESTATUS[0]}
set -e
# The plain closing line: N passed, N failed.
sed -nE 's/.*Failed: *([0-9]+), Passed: *([0-9]+),.*/\2 passed, \1 failed/p' "$log" | tail -1
rm -f "$log"
exit "$rc"
