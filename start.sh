#!/bin/bash
# Builds if needed, starts the contest service replacement, then the program from its output folder.
# Needs a display: run it as `xvfb-run -a ./start.sh` where there is none.
cd "$(dirname "$0")"
root=$(pwd)
out=FlightSim/bin/Release/net48
if [ ! -f "$out/FlightSim.exe" ] || [ ! -f stubs/ContestService/bin/Release/net48/ContestService.exe ]; then
    dotnet build FlightSim.sln -c Release -nologo -v q || exit 1
fi
# The service listens where GameInfo.ini points the program.
prefix=$(sed -n 's|^urlmatchlogin=\(http://[^/]*/\).*|\1|p' "$out/GameInfo.ini" | tr -d '\r')
mono stubs/ContestService/bin/Release/net48/ContestService.exe "$prefix" &
service=$!
trap 'kill $service 2>/dev/null' EXIT
# stubs/sim holds the stand-in for the browser (iexplore.exe); the simulators are in the output folder.
export PATH="$root/stubs/sim:$root/$out:$PATH"
cd "$out" && mono FlightSim.exe
