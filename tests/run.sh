#!/usr/bin/env bash
# Builds the program and its tests, then runs the tests under mono (in a virtual display where there
# is none). Starts the SQL Server stand-in for the run when nothing listens on 127.0.0.1:1433.
set -euo pipefail
cd "$(dirname "$0")/.."
export MONO_IOMAP=all
dotnet build tests/Erp.Tests/Erp.Tests.csproj -nologo -v q -clp:NoSummary
server=""
if [ -f stubs/SqlServer/SqlServer.csproj ] && ! (exec 3<>/dev/tcp/127.0.0.1/1433) 2>/dev/null; then
  dotnet build stubs/SqlServer/SqlServer.csproj -nologo -v q -clp:NoSummary
  dotnet stubs/SqlServer/bin/Debug/net10.0/SqlServerStandIn.dll 1433 Database > /tmp/sqlserver-standin.log 2>&1 &
  server=$!
  trap 'kill $server 2>/dev/null || true' EXIT
  for i in $(seq 1 50); do (exec 3<>/dev/tcp/127.0.0.1/1433) 2>/dev/null && break; sleep 0.2; done
fi
runner=$(ls ~/.nuget/packages/xunit.runner.console/2.9.3/tools/net48/xunit.console.exe)
run=(mono "$runner" tests/Erp.Tests/bin/Debug/net48/Erp.Tests.dll -parallel none)
if [ -z "${DISPLAY:-}" ]; then run=(xvfb-run -a "${run[@]}"); fi
status=0
# The main window's test runs in a process of its own: the window's work leaves an ambient
# transaction behind it, in which later connections would enlist.
own=(MainWindowTests InvFormsTests)
rm -f /tmp/erp-tests*.xml
"${run[@]}" $(printf -- '-noclass Erp.Tests.%s ' "${own[@]}") -xml /tmp/erp-tests.xml || status=$?
for c in "${own[@]}"; do "${run[@]}" -class "Erp.Tests.$c" -xml "/tmp/erp-tests-$c.xml" || status=$?; done
python3 - "${#own[@]}" <<'PY' || status=1
import glob, sys, xml.etree.ElementTree as ET
files = glob.glob('/tmp/erp-tests*.xml')
runs = [ET.parse(f).getroot().find('assembly') for f in files]
count = lambda key: sum(int(a.get(key, 0)) for a in runs)
failed = count('failed') + count('errors')
print(f"{count('passed')} passed, {failed} failed, {count('skipped')} skipped")
sys.exit(1 if failed or len(files) != int(sys.argv[1]) + 1 else 0)
PY
exit $status
