#!/usr/bin/env bash
# Builds the program and its tests, then runs the tests under Mono (and Xvfb for the screens).
set -euo pipefail
cd "$(dirname "$0")/.."
dotnet build tests/ALSARIA.Tests/ALSARIA.Tests.csproj -nologo -v q -clp:ErrorsOnly
runner=$(ls ~/.nuget/packages/xunit.runner.console/2.9.3/tools/net48/xunit.console.exe)
export MONO_IOMAP=all
if [ -z "${DISPLAY:-}" ] && command -v xvfb-run >/dev/null; then wrap=(xvfb-run -a); else wrap=(); fi
set +e
"${wrap[@]}" mono "$runner" tests/ALSARIA.Tests/bin/Debug/net48/ALSARIA.Tests.dll -noshadow -parallel none "$@" | tee /tmp/alsaria-tests.log
rc=${PIPESTATUS[0]}
set -e
# The plain closing line: passed and failed counts from the runner's summary.
awk '/Total: /{gsub(",","");for(i=1;i<=NF;i++){if($i=="Total:")t=$(i+1);if($i=="Errors:")e=$(i+1);if($i=="Failed:")f=$(i+1);if($i=="Skipped:")s=$(i+1)}}
     END{printf "%d passed, %d failed, %d skipped\n", t-f-e-s, f+e, s}' /tmp/alsaria-tests.log
exit $rc
