#!/usr/bin/env bash
# Builds everything and runs all the tests under Mono and Xvfb.
set -euo pipefail
cd "$(dirname "$0")/.."
gcc -shared -fPIC -o stubs/ptyfix/libptyfix.so stubs/ptyfix/ptyfix.c -ldl
dotnet build tests/SensorControl.Tests -nologo -v q
out=tests/SensorControl.Tests/bin/Debug/net48
log=$(mktemp)
set +e
MONO_IOMAP=all LD_PRELOAD="$PWD/stubs/ptyfix/libptyfix.so" xvfb-run -a mono \
  ~/.nuget/packages/xunit.runner.console/2.9.3/tools/net48/xunit.console.exe \
  "$out/SensorControl.Tests.dll" -parallel none | tee "$log"
rc=${PIPESTATUS[0]}
set -e
sed -n 's/.*Total: \([0-9]*\), Errors: \([0-9]*\), Failed: \([0-9]*\), Skipped: \([0-9]*\).*/\1 \2 \3 \4/p' "$log" |
  tail -1 | while read -r t e f s; do echo "$((t - f - s)) passed, $((f + e)) failed"; done
exit $rc
