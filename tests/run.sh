#!/usr/bin/env bash
# Builds the solution and runs the tests under Mono (Windows Forms needs a display: xvfb-run).
set -eo pipefail
cd "$(dirname "$0")/.."
dotnet build ALDEREX.sln -nologo -v q
runner=$(ls ~/.nuget/packages/xunit.runner.console/*/tools/net48/xunit.console.exe | tail -n 1)
export MONO_IOMAP=all
set +e
xvfb-run -a mono "$runner" tests/ALDEREX.Tests/bin/Debug/ALDEREX.Tests.dll -parallel none -noshadow | tee /tmp/alderex-tests.log
rc=${PIPESTATUS[0]}
set -e
# The runner's totals as a plain closing line.
sed -n 's/.*Total: \([0-9]*\), Errors: \([0-9]*\), Failed: \([0-9]*\), Skipped: \([0-9]*\).*/\1 \2 \3 \4/p' /tmp/alderex-tests.log | tail -n 1 |
  { read total errors failed skipped; echo "$((total - failed - skipped)) passed, $((failed + errors)) failed, $skipped skipped"; }
exit $rc
