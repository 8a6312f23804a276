#!/bin/bash
# STAND-IN serial line: makes a socat pseudo-terminal pair, links one end at the port path the
# program opens (e.g. COM1 in the folder it runs from, or /dev/ttyUSB0 for the auto scan) and
# runs the sensor stand-in (SensorStandIn) on the other end with a register file, until stopped.
#
#   bash stubs/serial-line.sh <port path> [register file]
set -e
here=$(cd "$(dirname "$0")" && pwd)
port=$1
registers=${2:-$here/example-sensor.txt}
sensor_end=$(mktemp -u /tmp/sensor-line.XXXXXX)

socat pty,raw,echo=0,link="$port" pty,raw,echo=0,link="$sensor_end" &
socat_pid=$!
trap 'kill $socat_pid $sensor_pid 2>/dev/null' EXIT
trap 'exit 0' TERM INT
while [ ! -e "$port" ] || [ ! -e "$sensor_end" ]; do sleep 0.1; done

mono "$here/SensorStandIn/bin/Debug/net48/SensorStandIn.exe" "$sensor_end" "$registers" &
sensor_pid=$!
wait $sensor_pid
