#!/usr/bin/env bash
# Starts the kit stand-in (stubs/KitStandIn), then the program under Mono; stops the kit stand-in when
# the program exits. Build first: dotnet build MAX30134EVKit.slnx
# Arguments go to the kit stand-in: --port COMn, --firmware VERSION, --no-sensor.
# The port directory is $COMPORT_DIR (an absolute path), else a new temporary directory.
set -euo pipefail
cd "$(dirname "$0")"
export COMPORT_DIR="${COMPORT_DIR:-$(mktemp -d)}"
mono stubs/KitStandIn/bin/Debug/net48/KitStandIn.exe "$@" &
kit=$!
trap 'kill $kit 2>/dev/null || true' EXIT
until ls "$COMPORT_DIR"/COM*.pnp >/dev/null 2>&1; do
    kill -0 $kit
    sleep 0.2
done
cd MAX30134EVKitGui/bin/Debug/net48
mono MAX30134EVKitGui.exe
