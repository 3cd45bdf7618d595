#!/usr/bin/env bash
# Installs what is missing, builds, and runs all tests under Xvfb against MariaDB and the
# stand-in web API server. Ends with "N passed, N failed".
set -euo pipefail
APISERVER_PID=
source "$(dirname "${BASH_SOURCE[0]}")/setup.sh"
trap '[ -n "$APISERVER_PID" ] && kill $APISERVER_PID 2>/dev/null || true' EXIT
dotnet build "$ROOT/tests/webapp.Tests" -v q -nologo
cd "$ROOT/tests/webapp.Tests/bin/Debug/net48"
set +e
# A fresh HOME, so that Mono's file dialog does not start from a folder an earlier run left in
# ~/.mono/mwf_config (a folder that no longer exists leaves the dialog unshown).
RUNNER=~/.nuget/packages/xunit.runner.console/2.9.3/tools/net48/xunit.console.exe
HOME=$(mktemp -d) xvfb-run -a mono "$RUNNER" webapp.Tests.dll -noshadow | tee /tmp/webapp-tests.log
rc=${PIPESTATUS[0]}
set -e
line=$(grep -E "Total: [0-9]+" /tmp/webapp-tests.log | tail -1)
total=$(echo "$line" | sed -E 's/.*Total: ([0-9]+).*/\1/')
failed=$(echo "$line" | sed -E 's/.*Failed: ([0-9]+).*/\1/')
errors=$(echo "$line" | sed -E 's/.*Errors: ([0-9]+).*/\1/')
skipped=$(echo "$line" | sed -E 's/.*Skipped: ([0-9]+).*/\1/')
echo "$((total - failed - errors - skipped)) passed, $((failed + errors)) failed"
[ "$rc" -eq 0 ] && [ "$total" -gt 0 ]
