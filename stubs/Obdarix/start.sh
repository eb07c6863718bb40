#!/usr/bin/env bash
# Starts the Obdarix replacement in the background on 127.0.0.1 (once) and waits until it answers.
# URL: OBDARIX_URL (default http://127.0.0.1:8790/ServiciosObdarix.svc); accounts: cuentas.csv.
set -euo pipefail
cd "$(dirname "$0")"
URL="${OBDARIX_URL:-http://127.0.0.1:8790/ServiciosObdarix.svc}"
if curl -s -o /dev/null --max-time 2 "$URL"; then echo "Obdarix ya responde en $URL"; exit 0; fi
dotnet build -nologo -v q Obdarix.csproj >/dev/null
nohup mono bin/Debug/net48/Obdarix.exe "$URL" "$PWD/cuentas.csv" > "${TMPDIR:-/tmp}/Obdarix.log" 2>&1 &
for i in $(seq 1 60); do
  if curl -s -o /dev/null --max-time 2 "$URL"; then echo "Obdarix en $URL (pid $!)"; exit 0; fi
  sleep 0.5
done
echo "Obdarix no responde; ver ${TMPDIR:-/tmp}/Obdarix.log" >&2
exit 1
