#!/usr/bin/env bash
# Builds the program, starts its database (the SQL Server stand-in) and the program (in a virtual display when there is no DISPLAY).
# A screen's class name as the first argument opens that screen at once.
set -euo pipefail
cd "$(dirname "$0")"
export MONO_IOMAP=all
dotnet build 001_BelmeRix/BelmeRix.csproj -nologo -v q
trap 'stubs/SqlServerStandIn/server.sh stop' EXIT
stubs/SqlServerStandIn/server.sh start
exe=001_BelmeRix/bin/Debug/net48/BelmeRix.exe
if [ -n "${DISPLAY:-}" ]; then mono "$exe" "$@"; else xvfb-run -a mono "$exe" "$@"; fi
