#!/usr/bin/env bash
# Builds the program and starts it against the database of src/INI/初期設定.xml (db/setup.sh makes it),
# on the current display, or on a new Xvfb display :99 when there is none.
set -euo pipefail
root=$(cd "$(dirname "$0")/.." && pwd)
dotnet build -v q -nologo "$root/src/H2301MT.csproj" >/dev/null
if [ -z "${DISPLAY:-}" ]; then
  Xvfb :99 -screen 0 1280x1024x24 >/dev/null 2>&1 &
  export DISPLAY=:99
  sleep 1
  echo "no display: started Xvfb on :99 (DISPLAY=:99 import -window root shot.png to look)"
fi
cd "$root/src/bin/Debug/net48"
LANG=ja_JP.UTF-8 MONO_IOMAP=all exec mono H2301MT.exe "$@"
