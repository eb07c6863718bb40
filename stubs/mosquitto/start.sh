#!/usr/bin/env bash
# Starts the station's MQTT broker (Debian's mosquitto, mosquitto.conf) in the background; does nothing if it already runs.
set -u
cd "$(dirname "$0")"
# This broker takes sky/sky2024 and refuses another password (a broker that takes anything is not this one).
responde() {
  mosquitto_pub -h 127.0.0.1 -p 1883 -u sky -P sky2024 -t EDS/arranque -n 2>/dev/null &&
    ! mosquitto_pub -h 127.0.0.1 -p 1883 -u sky -P otra -t EDS/arranque -n 2>/dev/null
}
responde && exit 0
mosquitto -c mosquitto.conf -d
for i in $(seq 50); do
  responde && exit 0
  sleep 0.1
done
echo "mosquitto did not start" >&2
exit 1
