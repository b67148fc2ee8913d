#!/usr/bin/env bash
# Installs what is missing, starts PostgreSQL with the schema, builds and runs the tests.
set -euo pipefail
root=$(cd "$(dirname "$0")/.." && pwd)
bash "$root/scripts/install.sh"
bash "$root/db/setup.sh" h2301
cd "$root"
LANG=ja_JP.UTF-8 MONO_IOMAP=all xvfb-run -a dotnet test tests/H2301MT.Tests
