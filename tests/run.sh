#!/usr/bin/env bash
# Builds the solution and runs every test under Mono; ends with a line "N passed, N failed".
set -u
cd "$(dirname "$0")/.."
dotnet build Express.sln -nologo -v q 2>&1 | grep -E " error |Build succeeded|Error\(s\)" | sort -u | tail -20
[ "${PIPESTATUS[0]}" -eq 0 ] || { echo "build failed"; echo "0 passed, 1 failed"; exit 1; }
export MONO_IOMAP=all
out=$(cd bin && xvfb-run -a mono xunit.console.exe Tests.dll -noappdomain 2>&1)
rc=$?
echo "$out" | tail -40
total=$(echo "$out" | sed -n 's/.*Total: \([0-9]*\).*/\1/p' | tail -1)
failed=$(echo "$out" | sed -n 's/.*Failed: \([0-9]*\).*/\1/p' | tail -1)
errors=$(echo "$out" | sed -n 's/.*Errors: \([0-9]*\).*/\1/p' | tail -1)
skipped=$(echo "$out" | sed -n 's/.*Skipped: \([0-9]*\).*/\1/p' | tail -1)
total=${total:-0}; failed=${failed:-0}; errors=${errors:-0}; skipped=${skipped:-0}
[ -n "$(echo "$out" | grep -E 'Total: ')" ] || errors=1
echo "$((total - failed - skipped)) passed, $((failed + errors)) failed"
[ "$rc" -eq 0 ] && [ "$failed" -eq 0 ] && [ "$errors" -eq 0 ]
