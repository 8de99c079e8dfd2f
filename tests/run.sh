#!/usr/bin/env bash
# Builds the solution and runs every test under Mono; ends with a line "N passed, N failed".
# The tests run one at a time, in four processes: Mono's WCF client leaves a completed transaction scope on the
# thread of some WCF calls (NetTests, the arbitration and services tests), which run apart from the rest, and WinForms
# tests on several threads at once crash fontconfig.
set -u
cd "$(dirname "$0")/.."
dotnet build Express.sln -nologo -v q 2>&1 | grep -E " error |Build succeeded|Error\(s\)" | sort -u | tail -20
[ "${PIPESTATUS[0]}" -eq 0 ] || { echo "build failed"; echo "0 passed, 1 failed"; exit 1; }
export MONO_IOMAP=all
passed=0; failed=0; rc=0
for group in "-class Tests.Framework.NetTests" "-namespace Tests.ArbitrationOffice" "-namespace Tests.Services" \
    "-noclass Tests.Framework.NetTests -nonamespace Tests.ArbitrationOffice -nonamespace Tests.Services"; do
  out=$(cd bin && xvfb-run -a mono xunit.console.exe Tests.dll -noappdomain -parallel none $group 2>&1) || rc=1
  echo "$out" | grep -E "\[FAIL\]|Total:" 
  total=$(echo "$out" | sed -n 's/.*Total: \([0-9]*\).*/\1/p' | tail -1)
  f=$(echo "$out" | sed -n 's/.*Failed: \([0-9]*\).*/\1/p' | tail -1)
  e=$(echo "$out" | sed -n 's/.*Errors: \([0-9]*\).*/\1/p' | tail -1)
  s=$(echo "$out" | sed -n 's/.*Skipped: \([0-9]*\).*/\1/p' | tail -1)
  if [ -z "$total" ]; then echo "$out" | tail -20; failed=$((failed + 1)); rc=1; continue; fi
  passed=$((passed + total - ${f:-0} - ${s:-0})); failed=$((failed + ${f:-0} + ${e:-0}))
done
echo "$passed passed, $failed failed"
[ "$rc" -eq 0 ] && [ "$failed" -eq 0 ]
