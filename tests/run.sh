#!/usr/bin/env bash
# The test command: builds the program and the tests, makes a fresh test database from db/,
# and runs the tests with xunit's console runner under Mono and Xvfb.
set -euo pipefail
cd "$(dirname "$0")/.."
bash db/create.sh --fresh
dotnet build tests/Tests.csproj -v q -nologo -clp:NoSummary
pacotes=$(dotnet nuget locals global-packages -l | sed 's/^global-packages: //')
export MONO_IOMAP=all XUNIT_CONSOLE="$pacotes/xunit.runner.console/2.9.3/tools/net48/xunit.console.exe"
# a temporary folder of the run's own: Mono's file dialog lists the folder of the test's file, and an image left in a
# shared /tmp starts its thumbnail thread, which deadlocks with the dialog's Open button
export TMPDIR="$(mktemp -d)"
log="$(mktemp)"
set +e
for intento in 1 2 3; do
  # a fresh, empty home folder: the program runs as for a user who never ran it (no saved preferences)
  HOME="$(mktemp -d)" setsid xvfb-run -a mono "$XUNIT_CONSOLE" tests/bin/Debug/Tests.dll -verbose > >(tee "$log") 2>&1 &
  pid=$!
  # Mono's drawing library may also crash mid-run (the same double free, from the finalizer thread); Mono's crash
  # reporter then hangs: the run is ended, and, when no test had failed, made again on a fresh database.
  while kill -0 "$pid" 2>/dev/null; do
    sleep 5
    grep -q "Native Crash Reporting" "$log" && { sleep 5; kill -- -"$pid" 2>/dev/null; }
  done
  wait "$pid"; rc=$?
  sleep 1
  if grep -q "Native Crash Reporting" "$log" && ! grep -q "Finished: *Tests" "$log" && ! grep -q "\[FAIL\]" "$log" && [ "$intento" -lt 3 ]; then
    echo "Mono crashed in libgdiplus before the run's end (above): the tests run again on a fresh database"
    bash db/create.sh --fresh > /dev/null
  else
    break
  fi
done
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
