#!/bin/bash
# Installs what is missing, builds FlightSim.sln in Release and runs the tests under Xvfb.
# The last line is "N passed, N failed"; the exit code is non-zero on a build error or a failed test.
cd "$(dirname "$0")"
PKGS="mono-runtime mono-devel libmono-system-windows-forms4.0-cil libmono-system-management4.0-cil libmono-system-net-http4.0-cil libmono-system-runtime-serialization4.0-cil xvfb xauth fonts-wqy-zenhei fonts-droid-fallback gcc"
missing=""
for p in $PKGS; do dpkg -s "$p" >/dev/null 2>&1 || missing="$missing $p"; done
if [ -n "$missing" ]; then
    apt-get update -qq && DEBIAN_FRONTEND=noninteractive apt-get install -y -qq $missing >/dev/null || exit 1
fi
dotnet build FlightSim.sln -c Release -nologo -v q || exit 1
packages=$(dotnet nuget locals global-packages -l | sed 's/^global-packages: //')
out=$(mktemp)
# Output goes to a file, not a pipe: a simulator stand-in left running by a failed test keeps no pipe open.
xvfb-run -a -s "-screen 0 1280x1024x24" mono "$packages/xunit.runner.console/2.9.3/tools/net48/xunit.console.exe" \
    tests/FlightSim.Tests/bin/Release/net48/FlightSim.Tests.dll -noshadow > "$out" 2>&1
cat "$out"
summary=$(grep -a "Total: " "$out" | tail -1)
rm -f "$out"
total=$(echo "$summary" | sed -n 's/.*Total: \([0-9]*\).*/\1/p')
errors=$(echo "$summary" | sed -n 's/.*Errors: \([0-9]*\).*/\1/p')
failed=$(echo "$summary" | sed -n 's/.*Failed: \([0-9]*\).*/\1/p')
skipped=$(echo "$summary" | sed -n 's/.*Skipped: \([0-9]*\).*/\1/p')
if [ -z "$total" ]; then echo "0 passed, 1 failed"; exit 1; fi
failed=$((failed + errors))
echo "$((total - failed - skipped)) passed, $failed failed"
[ "$failed" -eq 0 ] && [ "$total" -gt 0 ]
