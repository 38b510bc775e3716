#!/usr/bin/env bash
# Builds the program and its tests, then runs them under Mono against the local MariaDB and Xvfb.
# Ends with the line "N passed, N failed".
set -u
source "$(dirname "$0")/../scripts/services.sh"
dotnet build tests/ERP.Tests/ERP.Tests.csproj -nologo -v q || exit 1
log=$(mktemp)
# The runner is copied beside the tests, so that Application.StartupPath is the program's folder
# (the scanner forms play sounds from "Prompt speech" there).
bin=tests/ERP.Tests/bin/Debug/net48
cp ~/.nuget/packages/xunit.runner.console/2.9.3/tools/net472/* "$bin"/
mono "$bin"/xunit.console.exe "$bin"/ERP.Tests.dll -parallel none -noshadow "$@" 2>&1 | tee "$log"
status=${PIPESTATUS[0]}
summary=$(grep -E "Total: [0-9]+, Errors: [0-9]+, Failed: [0-9]+" "$log" | tail -1)
total=$(sed -E 's/.*Total: ([0-9]+).*/\1/' <<< "$summary"); errors=$(sed -E 's/.*Errors: ([0-9]+).*/\1/' <<< "$summary")
failed=$(sed -E 's/.*Failed: ([0-9]+).*/\1/' <<< "$summary"); skipped=$(sed -E 's/.*Skipped: ([0-9]+).*/\1/' <<< "$summary")
echo "$(( ${total:-0} - ${failed:-0} - ${skipped:-0} )) passed, $(( ${failed:-0} + ${errors:-0} )) failed"
[ -n "$summary" ] && exit $status || exit 1
