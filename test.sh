#!/usr/bin/env bash
# Installs what is missing, builds the program, the stand-ins and the tests, runs the tests
# under Mono (and Xvfb with Openbox when there is no display). Last line: "N passed, N failed".
set -eu
cd "$(dirname "$0")"
. ./setup.sh
dotnet build tests/Tests.csproj -nologo -v q -clp:ErrorsOnly
runner="$(ls -d "${NUGET_PACKAGES:-$HOME/.nuget/packages}"/xunit.runner.console/2.9.3/tools/net48/xunit.console.exe)"
log=$(mktemp)
set +e
with_display timeout 1800 mono "$runner" tests/bin/Debug/net48/Tests.dll -noappdomain -parallel none "$@" | tee "$log"
set -e
line=$(grep -E "Total: [0-9]+, Errors: [0-9]+, Failed: [0-9]+" "$log" | tail -n 1)
total=$(sed -E 's/.*Total: ([0-9]+).*/\1/' <<<"$line"); errors=$(sed -E 's/.*Errors: ([0-9]+).*/\1/' <<<"$line")
failed=$(sed -E 's/.*Failed: ([0-9]+).*/\1/' <<<"$line"); skipped=$(sed -E 's/.*Skipped: ([0-9]+).*/\1/' <<<"$line")
total=${total:-0}; errors=${errors:-1}; failed=${failed:-0}; skipped=${skipped:-0}
echo "$((total - failed - skipped)) passed, $((failed + errors)) failed"
[ "$total" -gt 0 ] && [ "$failed" -eq 0 ] && [ "$errors" -eq 0 ]
