#!/usr/bin/env bash
# Starts a window with its device stand-in (see README).
#   bash start.sh com [VERSION [SELFTEST]]  the configurator; with a version byte (e.g. 0x5A) a
#                                           sensor-module stand-in answers on port /tmp/sc-app
#   bash start.sh angle [OPTIONS]           the angle-sensor window with the board stand-in on
#                                           its USB link (options: chip=XXXX, a fault)
set -euo pipefail
cd "$(dirname "$0")"
top=$PWD
mode=${1:-com}; shift || true
run() { if [ -n "${DISPLAY:-}" ]; then mono "$@"; else xvfb-run -a mono "$@"; fi; }
trap 'kill $(jobs -p) 2>/dev/null || true' EXIT
if [ "$mode" = angle ]; then
  dotnet build stubs/BoardStandIn -nologo -v q && dotnet build SensorControl/AngleSensor -nologo -v q
  socat pty,raw,echo=0,link=/tmp/board-app pty,raw,echo=0,link=/tmp/board-dev & sleep 0.5
  mono stubs/BoardStandIn/bin/Debug/net48/BoardStandIn.exe /tmp/board-dev "$@" &
  cd SensorControl/AngleSensor/bin/Debug/net48
  BOARD_USB_LINK=/tmp/board-app MONO_IOMAP=all run AngleSensor.exe
else
  gcc -shared -fPIC -o stubs/ptyfix/libptyfix.so stubs/ptyfix/ptyfix.c -ldl
  dotnet build stubs/SensorModule -nologo -v q && dotnet build SensorControl -nologo -v q
  if [ $# -gt 0 ]; then
    socat pty,raw,echo=0,link=/tmp/sc-app pty,raw,echo=0,link=/tmp/sc-dev & sleep 0.5
    mono stubs/SensorModule/bin/Debug/net48/SensorModule.exe /tmp/sc-dev "$@" &
    echo "Type /tmp/sc-app into the port box."
  fi
  LD_PRELOAD=$top/stubs/ptyfix/libptyfix.so run SensorControl/bin/Debug/net48/SensorControl.exe
fi
