#!/bin/sh
# Starts the toolbox on Mono with the stand-ins: the stand-in printer on 127.0.0.1:9100 and the
# stand-in spooler and printer list (stubs/lib), under Xvfb when there is no display.
set -e
cd "$(dirname "$0")/.."
make -C stubs
dotnet build src
dotnet build stubs/printer
mono stubs/printer/bin/Debug/net48/StandInPrinter.exe 9100 stubs/card stubs/printer.log &
trap 'kill $!' EXIT
sleep 1
export LD_LIBRARY_PATH="$PWD/stubs/lib"
if [ -n "$DISPLAY" ]; then
    mono src/bin/Debug/net48/ColumbiaToolbox.exe
else
    xvfb-run -a mono src/bin/Debug/net48/ColumbiaToolbox.exe
fi
