#!/usr/bin/env bash
# Builds everything into bin/ and runs all tests under Mono. Programs with windows need a display:
# run it as `xvfb-run -a ./test.sh` where there is none. A run that hangs (a window that never
# shows) is stopped after 30 minutes.
set -euo pipefail
cd "$(dirname "$0")"
dotnet build Backend.slnx -nologo -clp:NoSummary -v:q
packages=$(dotnet nuget locals global-packages -l | sed 's/^global-packages: //')
set +e
# A home of its own for each run, with the Desktop folder that Mono's file dialogs fall back on
# where their last folder is gone (they keep it in the home): else they stop on an error box.
home=$(mktemp -d)
mkdir "$home/Desktop"
HOME="$home" timeout 1800 mono "$packages/xunit.runner.console/2.9.3/tools/net48/xunit.console.exe" bin/Backend.Tests.dll -noshadow -xml bin/test-results.xml
status=$?
rm -rf "$home"
set -e
grep -o 'total="[0-9]*" passed="[0-9]*" failed="[0-9]*"' bin/test-results.xml | head -1 \
  | sed -E 's/total="[0-9]*" passed="([0-9]*)" failed="([0-9]*)"/tests: \1 passed, \2 failed/'
exit $status
