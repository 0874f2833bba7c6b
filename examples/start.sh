#!/usr/bin/env bash
# Baut das Beispiel und den SQL-Server-Stand-in, startet den Stand-in mit db/stamm.sql und den
# Beispieldaten auf PORT (Vorgabe 1433), startet das Beispiel unter mono und beendet den Stand-in,
# wenn das Beispiel endet.
set -euo pipefail
cd "$(dirname "$0")/.."
port=${PORT:-1433}

dotnet build stubs/SqlServer/SqlServer.csproj -c Release -nologo -v q -clp:ErrorsOnly
dotnet build examples/Beispiel/Beispiel.csproj -nologo -v q -clp:ErrorsOnly

log=$(mktemp)
dotnet stubs/SqlServer/bin/Release/net10.0/SqlServer.dll --port "$port" db/stamm.sql examples/Beispiel/beispieldaten.sql >"$log" 2>&1 &
pid=$!
trap 'kill $pid 2>/dev/null || true; rm -f "$log"' EXIT
for _ in $(seq 100); do grep -q listening "$log" && break; sleep 0.2; done
grep -q listening "$log" || { cat "$log"; exit 1; }

mono examples/Beispiel/bin/Debug/net48/Beispiel.exe "localhost,$port"
