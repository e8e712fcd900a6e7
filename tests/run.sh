#!/usr/bin/env bash
# Builds the program and its tests, then runs the tests under Mono (and Xvfb for the screens).
set -euo pipefail
cd "$(dirname "$0")/.."
# Each test class makes a fresh database (t_*, w_*); drop those that earlier runs left behind.
for db in $(psql -h 127.0.0.1 -U postgres -d postgres -qAt -c "SELECT datname FROM pg_database WHERE datname ~ '^[tw]_[0-9a-f]{12}$'" 2>/dev/null); do
  psql -h 127.0.0.1 -U postgres -d postgres -qAt -c "DROP DATABASE IF EXISTS \"$db\"" >/dev/null || true
done
# Mono's file dialog opens in the folder it last used (~/.mono/mwf_config); an earlier run's folder may be gone.
rm -f ~/.mono/mwf_config
dotnet build tests/ALSARIA.Tests/ALSARIA.Tests.csproj -nologo -v q -clp:ErrorsOnly
runner=$(ls ~/.nuget/packages/xunit.runner.console/2.9.3/tools/net48/xunit.console.exe)
export MONO_IOMAP=all
if [ -z "${DISPLAY:-}" ] && command -v xvfb-run >/dev/null; then wrap=(xvfb-run -a); else wrap=(); fi
# The runner runs from the tests' folder, with their config, in that one AppDomain: unloading a second domain makes
# Mono finalize every live font at once, and libgdiplus at times frees one twice there, ending the runner before its summary.
bin=tests/ALSARIA.Tests/bin/Debug/net48
cp "$(dirname "$runner")"/xunit.runner.*.dll "$bin"/ && cp "$runner" "$bin"/xunit.console.exe && cp "$bin"/ALSARIA.Tests.dll.config "$bin"/xunit.console.exe.config
set +e
"${wrap[@]}" mono "$bin"/xunit.console.exe "$bin"/ALSARIA.Tests.dll -noshadow -noappdomain -parallel none "$@" | tee /tmp/alsaria-tests.log
rc=${PIPESTATUS[0]}
# The web programs (064, 011) are tested on .NET with their own project.
dotnet test tests/Web.Tests/Web.Tests.csproj -nologo | tee /tmp/alsaria-web-tests.log
rc2=${PIPESTATUS[0]}
set -e
# The plain closing line: passed and failed counts from both runners' summaries.
awk '/Total: /{gsub(",","");for(i=1;i<=NF;i++){if($i=="Total:")t=$(i+1);if($i=="Errors:")e=$(i+1);if($i=="Failed:")f=$(i+1);if($i=="Skipped:")s=$(i+1)}
               T+=t;E+=e;F+=f;S+=s;t=e=f=s=0}
     END{printf "%d passed, %d failed, %d skipped\n", T-F-E-S, F+E, S}' /tmp/alsaria-tests.log /tmp/alsaria-web-tests.log
[ $rc -eq 0 ] && exit $rc2 || exit $rc
