#!/usr/bin/env bash
# Installs what the program and its tests need from Debian's packages (Mono with Windows Forms,
# Shift_JIS support, Japanese fonts, Xvfb, PostgreSQL 15, CUPS with its PDF printer), when missing.
set -euo pipefail
pkgs=(mono-devel libmono-system-windows-forms4.0-cil libgdiplus libmono-i18n-cjk4.0-cil
      fonts-ipafont-gothic xvfb xauth postgresql-15 cups printer-driver-cups-pdf)
missing=()
for p in "${pkgs[@]}"; do dpkg -s "$p" >/dev/null 2>&1 || missing+=("$p"); done
if [ ${#missing[@]} -gt 0 ]; then
  apt-get update -qq
  DEBIAN_FRONTEND=noninteractive apt-get install -y -qq "${missing[@]}" >/dev/null
fi
