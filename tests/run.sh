#!/usr/bin/env bash
# Builds the solution and runs the tests under Mono and Xvfb with xunit's console runner, then
# prints "N passed, N failed". Exits non-zero when the build or a test fails.
set -uo pipefail
cd "$(dirname "$0")/.."
dotnet build TorroZo.slnx -nologo -v q || exit 1
packages=$(dotnet nuget locals global-packages -l | sed 's/^global-packages: //')
runner="$packages/xunit.runner.console/2.9.3/tools/net48/xunit.console.exe"
ALSA_CONFIG_PATH="$PWD/stubs/alsa-null.conf" xvfb-run -a mono "$runner" tests/TorroZo.Tests/bin/Debug/net48/TorroZo.Tests.dll | tee /tmp/torrozo-tests.txt
status=$?
read -r total errors failed skipped < <(grep -o 'Total: [0-9]*, Errors: [0-9]*, Failed: [0-9]*, Skipped: [0-9]*' /tmp/torrozo-tests.txt | tr -dc '0-9 ' | tr -s ' ')
[ -n "${total:-}" ] || exit 1
echo "$((total - errors - failed - skipped)) passed, $((errors + failed)) failed, $skipped skipped"
exit $status
