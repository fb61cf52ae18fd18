#!/usr/bin/env bash
# Builds the program and its tests, then runs the tests under mono (in a virtual display where there
# is none). Starts the SQL Server stand-in for the run when nothing listens on 127.0.0.1:1433.
set -euo pipefail
cd "$(dirname "$0")/.."
export MONO_IOMAP=all
dotnet build tests/Erp.Tests/Erp.Tests.csproj -nologo -v q -clp:NoSummary
server=""
start_server() {
  dotnet stubs/SqlServer/bin/Debug/net10.0/SqlServerStandIn.dll 1433 Database > /tmp/sqlserver-standin.log 2>&1 &
  server=$!
  for i in $(seq 1 100); do (exec 3<>/dev/tcp/127.0.0.1/1433) 2>/dev/null && break; sleep 0.2; done
}
if [ -f stubs/SqlServer/SqlServer.csproj ] && ! (exec 3<>/dev/tcp/127.0.0.1/1433) 2>/dev/null; then
  dotnet build stubs/SqlServer/SqlServer.csproj -nologo -v q -clp:NoSummary
  trap 'kill $server 2>/dev/null || true' EXIT
  start_server
fi
runner=$(ls ~/.nuget/packages/xunit.runner.console/2.9.3/tools/net48/xunit.console.exe)
run=(mono "$runner" tests/Erp.Tests/bin/Debug/net48/Erp.Tests.dll -parallel none "$@")
if [ -z "${DISPLAY:-}" ]; then run=(xvfb-run -a "${run[@]}"); fi
status=0
xml=$(mktemp --suffix=.xml)
log=$(mktemp)
# Now and then Mono dies of a native crash (heap corruption in the runtime or libgdiplus) and its crash
# reporter then hangs: the runner is stopped by its process group and the tests are run again, up to
# four attempts in all.
for attempt in 1 2 3 4; do
  setsid "${run[@]}" -xml "$xml" > "$log" 2>&1 &
  pid=$!
  tail -n +1 -f --pid=$pid "$log" &
  crashed=""
  while kill -0 $pid 2>/dev/null; do
    if grep -q 'Native Crash Reporting' "$log"; then crashed=1; sleep 5; kill -9 -- -$pid 2>/dev/null || true; break; fi
    sleep 2
  done
  status=0
  wait $pid || status=$?
  sleep 1
  if grep -q 'Native Crash Reporting' "$log"; then crashed=1; fi
  if [ -z "$crashed" ] || grep -q '^  Finished: ' "$log"; then break; fi
  echo "the test runner died of a native crash (attempt $attempt)"
  rm -f "$xml"
  # The tests that ran before the crash left their rows: the next attempt starts on a new database.
  if [ -n "$server" ]; then kill $server 2>/dev/null || true; wait $server 2>/dev/null || true; start_server; fi
done
# Under mono the runner can die while its test domain unloads (a control's double buffer freed by a
# finalizer after the last test) before it writes the results; then its own console lines tell them.
if [ ! -s "$xml" ] && grep -q '^  Finished: ' "$log"; then
  failed=$(grep -c '\[FAIL\]$' "$log" || true)
  echo "every test finished, $failed failed (the runner wrote no results file)"
  rm -f "$xml" "$log"
  [ "$failed" = 0 ] && exit 0 || exit 1
fi
rm -f "$log"
python3 - "$xml" <<'PY' || status=1
import sys, xml.etree.ElementTree as ET
run = ET.parse(sys.argv[1]).getroot().find('assembly')
count = lambda key: int(run.get(key, 0))
failed = count('failed') + count('errors')
print(f"{count('passed')} passed, {failed} failed, {count('skipped')} skipped")
sys.exit(1 if failed else 0)
PY
rm -f "$xml"
exit $status
