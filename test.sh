#!/usr/bin/env bash
# Builds everything, starts the database (the SQL Server stand-in) and runs the tests under Mono, in a virtual display.
set -euo pipefail
cd "$(dirname "$0")"
export MONO_IOMAP=all
dotnet build BelmeRix.sln -nologo -v q -c Debug
# One run at a time on this machine: the database's port is shared by every checkout; a run that hangs
# (a modal window nobody closes) is stopped after 15 minutes.
exec 9>/tmp/belmerix-test.lock; flock 9
trap 'stubs/SqlServerStandIn/server.sh stop' EXIT
stubs/SqlServerStandIn/server.sh start
runner=$(ls ~/.nuget/packages/xunit.runner.console/2.9.3/tools/net48/xunit.console.exe)
out=$(mktemp)
status=0
timeout 900 xvfb-run -a mono "$runner" tests/BelmeRix.Tests/bin/Debug/net48/BelmeRix.Tests.dll -noshadow -parallel none "$@" | tee "$out" || status=$?
# The runner's summary as a plain closing line.
sed -nE 's/.*Total: ([0-9]+), Errors: ([0-9]+), Failed: ([0-9]+), Skipped: ([0-9]+).*/echo "$((\1-\3-\4)) passed, $((\2+\3)) failed, \4 skipped"/p' "$out" | sh
rm -f "$out"
exit $status
