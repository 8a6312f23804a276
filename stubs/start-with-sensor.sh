#!/bin/bash
# Starts the program here, where no sensor can be had: builds everything, puts the sensor
# stand-in on COM1 (a serial-line stand-in in the program's folder), runs the program with the
# modem-line stand-in preloaded, and stops the sensor stand-in when the program exits.
#
#   bash stubs/start-with-sensor.sh [register file]
set -e
cd "$(dirname "$0")/.."
root=$PWD
dotnet build -v q -nologo
gcc -shared -fPIC -o stubs/modemlines.so stubs/modemlines.c -ldl

registers=$(realpath "${1:-stubs/example-sensor.txt}")
bash stubs/serial-line.sh src/bin/Debug/net48/COM1 "$registers" &
line_pid=$!
trap 'kill $line_pid 2>/dev/null' EXIT

cd src/bin/Debug/net48
LD_PRELOAD=$root/stubs/modemlines.so mono Axiom_Host.exe
