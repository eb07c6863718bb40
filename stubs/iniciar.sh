#!/usr/bin/env bash
# Starts the program: the station's MQTT broker, the web-service replacement, the SKY controllers' stand-in, then the console
# host with MainActivity (the launcher). The first three keep running after the host quits; a second start reuses them.
# Settings: ELLALIX_ANDROID_ID (the terminal's Android id, default the seed's terminal ellalix-host-0001), HOME (the app's
# data folder is $HOME/EllaLix: database, preferences), ELLALIX_IDENTIFICADOR (what the controllers' iButton/TAG readers read,
# default the seed's iButton 0000A1B2C3D4).
set -euo pipefail
cd "$(dirname "$0")/.."

dotnet build -nologo -v q stubs/Host/EllaLix.Host.csproj >/dev/null
dotnet build -nologo -v q stubs/ControladorSky/ControladorSky.csproj >/dev/null
bash stubs/mosquitto/start.sh
bash stubs/ServidorEllaLix/start.sh
bash stubs/Obdarix/start.sh

PID_CONTROLADOR="${TMPDIR:-/tmp}/ControladorSky.pid"
if ! { [ -f "$PID_CONTROLADOR" ] && kill -0 "$(cat "$PID_CONTROLADOR")" 2>/dev/null; }; then
  nohup mono stubs/ControladorSky/bin/Debug/net48/ControladorSky.exe "datos=$PWD/stubs/ServidorEllaLix/datos.xml" \
    "identificador=${ELLALIX_IDENTIFICADOR:-0000A1B2C3D4}" </dev/null > "${TMPDIR:-/tmp}/ControladorSky.log" 2>&1 &
  echo $! > "$PID_CONTROLADOR"
  echo "ControladorSky (pid $!), registro en ${TMPDIR:-/tmp}/ControladorSky.log"
fi

export ELLALIX_ANDROID_ID="${ELLALIX_ANDROID_ID:-ellalix-host-0001}"
exec mono stubs/Host/bin/Debug/net48/EllaLix.Host.exe "$@"
