#!/usr/bin/env bash
# Builds the solution and runs the tests under Mono (Windows Forms needs a display: xvfb-run).
# The program keeps one show in static state, so each test class runs in its own process.
set -eo pipefail
cd "$(dirname "$0")/.."
dotnet build ALDEREX.sln -nologo -v q
runner=$(ls ~/.nuget/packages/xunit.runner.console/*/tools/net48/xunit.console.exe | tail -n 1)
export MONO_IOMAP=all
passed=0 failed=0 skipped=0 rc=0
for class in $(sed -n 's/^ *public class \([A-Za-z]*Tests\)\b.*/\1/p' tests/ALDEREX.Tests/*.cs); do
  set +e
  out=$(timeout 300 xvfb-run -a mono "$runner" tests/ALDEREX.Tests/bin/Debug/ALDEREX.Tests.dll \
        -parallel none -noshadow -class "ALDEREX.Tests.$class" 2>&1)
  status=$?
  set -e
  echo "$out" | grep -v '^ *at \|Could not set X locale' || true
  totals=$(echo "$out" | sed -n 's/.*Total: \([0-9]*\), Errors: \([0-9]*\), Failed: \([0-9]*\), Skipped: \([0-9]*\).*/\1 \2 \3 \4/p' | tail -n 1)
  if [ -z "$totals" ]; then echo "$class: no result (exit $status)"; failed=$((failed + 1)); rc=1; continue; fi
  read total errors fails skips <<< "$totals"
  passed=$((passed + total - fails - skips)); failed=$((failed + fails + errors)); skipped=$((skipped + skips))
  [ "$status" -eq 0 ] || rc=1
done
echo "$passed passed, $failed failed, $skipped skipped"
exit $rc
