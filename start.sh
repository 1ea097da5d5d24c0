#!/bin/bash
# Builds DorvaDor, starts the stand-ins of stubs/ and runs the program under the display
# (on a machine without one: xvfb-run -a ./start.sh). The stand-ins stop when the program ends.
set -e
cd "$(dirname "$0")"
dotnet build DorvaDor.slnx
gcc -shared -fPIC -o stubs/Scale/libptyserial.so stubs/Scale/ptyserial.c -ldl
# The web service stand-in prints on this console the SMS it would send (the OTPs).
(cd stubs/WebService/bin/Debug/net48 && exec mono WebService.exe) &
# The scale: its port is linked as COM1 where the program runs; stubs/Scale/weigh.sh puts a weight on.
python3 stubs/Scale/scale.py &
trap 'kill $(jobs -p) 2>/dev/null' EXIT
sleep 2
cd DorvaDor/bin/Debug/net48
LD_PRELOAD="$OLDPWD/stubs/Scale/libptyserial.so" MONO_IOMAP=all mono DorvaDor.exe
