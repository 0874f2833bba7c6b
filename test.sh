#!/usr/bin/env bash
# Builds the library, its stand-ins, tests and example, starts the SQL Server stand-in with the schema, and runs
# all tests under mono (Xvfb when no display is set). Extra arguments go to the xunit console runner.
set -euo pipefail
cd "$(dirname "$0")"

dotnet build stubs/SqlServer/SqlServer.csproj -c Release -nologo -v q -clp:ErrorsOnly
dotnet build tests/ApoCDGUILib.Tests/ApoCDGUILib.Tests.csproj -nologo -v q -clp:ErrorsOnly
dotnet build examples/Beispiel/Beispiel.csproj -nologo -v q -clp:ErrorsOnly

out=tests/ApoCDGUILib.Tests/bin/Debug/net48
pids=()
cleanup() { for p in "${pids[@]}"; do kill "$p" 2>/dev/null || true; done; }
trap cleanup EXIT

if [ -z "${DISPLAY:-}" ]; then
  Xvfb :77 -screen 0 1280x1024x24 >/dev/null 2>&1 & pids+=($!)
  export DISPLAY=:77
fi

port=${TEST_PORT:-14330}
dotnet stubs/SqlServer/bin/Release/net10.0/SqlServer.dll --port "$port" db/stamm.sql >"$out/sqlserver.log" 2>&1 & pids+=($!)
for _ in $(seq 100); do grep -q listening "$out/sqlserver.log" && break; sleep 0.2; done
grep -q listening "$out/sqlserver.log" || { cat "$out/sqlserver.log"; exit 1; }
export TEST_SQLSERVER="localhost,$port"

rc=0
mono "$out/xunit.console.exe" "$out/ApoCDGUILib.Tests.dll" -parallel none -noappdomain -xml "$out/results.xml" "$@" || rc=$?
python3 - "$out/results.xml" <<'PY' || true
import sys, xml.etree.ElementTree as ET
a = ET.parse(sys.argv[1]).getroot().find('assembly')
print(f"{int(a.get('passed'))} passed, {int(a.get('failed')) + int(a.get('errors', 0))} failed, {a.get('skipped')} skipped")
PY
exit $rc
