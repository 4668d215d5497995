#!/usr/bin/env bash
# Builds everything, starts the database (the SQL Server stand-in) and runs the tests under Mono, in a virtual display.
set -euo pipefail
cd "$(dirname "$0")"
# Mono's own native crash report ends the run instead of waiting on a debugger.
export MONO_IOMAP=all MONO_DEBUG=no-gdb-backtrace
dotnet build BelmeRix.sln -nologo -v q -c Debug
# Each checkout tests against a database on a port of its own (STANDIN_PORT, which the stand-in's
# connections take over App.config's), one run at a time; a run that hangs (a modal window nobody
# closes) is stopped after 15 minutes. The children don't inherit the lock.
export STANDIN_PORT=${STANDIN_PORT:-$((56000 + $(pwd | cksum | cut -d' ' -f1) % 1000))}
exec 9>/tmp/belmerix-test-$STANDIN_PORT.lock; flock 9
trap 'stubs/SqlServerStandIn/server.sh stop' EXIT
# Every run starts from the schema and the start's rows alone.
stubs/SqlServerStandIn/server.sh fresh 9>&-
runner=$(ls ~/.nuget/packages/xunit.runner.console/2.9.3/tools/net48/xunit.console.exe)
out=$(mktemp)
status=0
run() { timeout 900 xvfb-run -a mono "$runner" tests/BelmeRix.Tests/bin/Debug/net48/BelmeRix.Tests.dll -noshadow -parallel none "$@" 9>&- | tee "$out"; }
run "$@" || status=$?
# A run Mono itself crashed in (a native fault, no summary) runs once more.
if ! grep -q "TEST EXECUTION SUMMARY" "$out"; then status=0; run "$@" || status=$?; fi
# The runner's summary as a plain closing line.
sed -nE 's/.*Total: ([0-9]+), Errors: ([0-9]+), Failed: ([0-9]+), Skipped: ([0-9]+).*/echo "$((\1-\3-\4)) passed, $((\2+\3)) failed, \4 skipped"/p' "$out" | sh
rm -f "$out"
exit $status
