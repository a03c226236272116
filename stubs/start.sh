#!/bin/bash
# Start script for SRU2Config with the unit's stand-in (stubs/UnitStandIn) in place of a unit.
# Builds the program, the stand-in and the pty shim, starts the stand-in on 127.0.0.1 with the
# register values given (ADDRESS=VALUE, 0x for hex; PORT and UNIT_ID in the environment set its
# port and id), links COM1 in the program's working folder to it with socat, runs the program
# under mono with the shim, and stops what it started when the program exits.
set -e
root=$(cd "$(dirname "$0")/.." && pwd)
port=${PORT:-9764}
dotnet build "$root/SRU2Config.csproj" >/dev/null
dotnet build "$root/stubs/UnitStandIn/UnitStandIn.csproj" >/dev/null
gcc -shared -fPIC -o "$root/stubs/ptyshim.so" "$root/stubs/ptyshim.c" -ldl

mono "$root/stubs/UnitStandIn/bin/Debug/net48/UnitStandIn.exe" --port "$port" --id "${UNIT_ID:-1}" "$@" &
unit=$!
trap 'kill $unit $link 2>/dev/null' EXIT
for i in $(seq 100); do
    (exec 3<>/dev/tcp/127.0.0.1/$port) 2>/dev/null && break
    sleep 0.1
done

cd "$root/bin/Debug/net48"
socat pty,link=COM1,raw,echo=0 tcp:127.0.0.1:$port &
link=$!
for i in $(seq 50); do
    [ -e COM1 ] && break
    sleep 0.1
done
LD_PRELOAD="$root/stubs/ptyshim.so" mono SRU2Config.exe
