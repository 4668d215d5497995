#!/usr/bin/env bash
# Builds the program and starts it (in a virtual display when there is no DISPLAY).
# A screen's class name as the first argument opens that screen at once.
set -euo pipefail
cd "$(dirname "$0")"
export MONO_IOMAP=all
dotnet build 001_BelmeRix/BelmeRix.csproj -nologo -v q
exe=001_BelmeRix/bin/Debug/net48/BelmeRix.exe
if [ -n "${DISPLAY:-}" ]; then mono "$exe" "$@"; else xvfb-run -a mono "$exe" "$@"; fi
