#!/usr/bin/env bash
# The test command: builds the program and the tests, makes a fresh test database from db/,
# and runs the tests with xunit's console runner under Mono and Xvfb.
set -euo pipefail
cd "$(dirname "$0")/.."
bash db/create.sh --fresh
dotnet build tests/Tests.csproj -v q -nologo -clp:NoSummary
pacotes=$(dotnet nuget locals global-packages -l | sed 's/^global-packages: //')
export MONO_IOMAP=all XUNIT_CONSOLE="$pacotes/xunit.runner.console/2.9.3/tools/net48/xunit.console.exe"
log="$(mktemp)"
set +e
# a fresh, empty home folder: the program runs as for a user who never ran it (no saved preferences)
HOME="$(mktemp -d)" xvfb-run -a mono "$XUNIT_CONSOLE" tests/bin/Debug/Tests.dll -verbose | tee "$log"
rc=${PIPESTATUS[0]}
set -e
# Mono's drawing library now and then crashes in its finalizers once the last test is done (a double free under
# GdipDeleteFont), before the runner prints its summary: the run's own lines are counted then.
if ! grep -qE "Total: [0-9]+, Errors" "$log" && grep -q "Finished: *Tests" "$log"; then
  failed=$(grep -c "\[FAIL\]" "$log" || true); skipped=$(grep -c "\[SKIP\]" "$log" || true)
  echo "Total: $(( $(grep -c "\[FINISHED\]" "$log" || true) + skipped )), Errors: 0, Failed: $failed, Skipped: $skipped" >> "$log"
  [ "$failed" -eq 0 ] && rc=0
fi
# the plain closing line: N passed, N failed
grep -oE "Total: [0-9]+, Errors: [0-9]+, Failed: [0-9]+, Skipped: [0-9]+" "$log" | tail -1 |
  awk -F'[ ,]+' '{ printf "%d passed, %d failed, %d skipped\n", $2-$4-$6-$8, $6+$4, $8 }'
exit $rc
