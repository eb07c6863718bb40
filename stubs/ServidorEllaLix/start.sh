#!/usr/bin/env bash
# Starts the EllaLix server stand-in (ServidorEllaLix) in the background on 127.0.0.1 and waits until it answers.
# Port: ELLALIX_WS_PORT (default 8089); URL http://127.0.0.1:$PORT/EllaLix.asmx; files of archivos/ are served at http://127.0.0.1:$PORT/<name>.
set -euo pipefail
cd "$(dirname "$0")"
PUERTO="${ELLALIX_WS_PORT:-8089}"
URL="http://127.0.0.1:$PUERTO/EllaLix.asmx"
if curl -sf -o /dev/null "$URL"; then echo "ServidorEllaLix ya responde en $URL"; exit 0; fi
dotnet build -nologo -v q ServidorEllaLix.csproj >/dev/null
nohup mono bin/Debug/net48/ServidorEllaLix.exe "$PUERTO" "$PWD/datos.xml" "$PWD/archivos" > "${TMPDIR:-/tmp}/ServidorEllaLix.log" 2>&1 &
echo $! > "${TMPDIR:-/tmp}/ServidorEllaLix.pid"
for i in $(seq 1 120); do
  if curl -sf -o /dev/null "$URL"; then echo "ServidorEllaLix en $URL (pid $(cat "${TMPDIR:-/tmp}/ServidorEllaLix.pid"))"; exit 0; fi
  sleep 0.5
done
echo "ServidorEllaLix no responde; ver ${TMPDIR:-/tmp}/ServidorEllaLix.log" >&2
exit 1
