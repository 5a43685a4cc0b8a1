#!/bin/sh
# Starts the FM36XX device stand-in (DeviceStandIn/Program.cs says what it is and lists its options):
#   dotnet build stubs/DeviceStandIn/DeviceStandIn.csproj    (once; this script builds nothing else)
#   stubs/start.sh [--port 7] [--keyword kw] [--unlock-key key] [--imei n] [--firmware v] [--hw h] [--profile f] [--records f]
# It builds stubs/modemlines.so with gcc when missing; run the host program with
#   LD_PRELOAD=<checkout>/stubs/modemlines.so mono ...
# so that its SerialPort can open the stand-in's pseudo-terminal (/dev/ttyUSB<port>). Stop it with Ctrl+C.
set -e
dir=$(cd "$(dirname "$0")" && pwd)
[ -f "$dir/modemlines.so" ] || gcc -shared -fPIC -o "$dir/modemlines.so" "$dir/modemlines.c" -ldl
exe=$(ls "$dir"/DeviceStandIn/bin/*/net48/DeviceStandIn.exe | head -n 1)
exec mono "$exe" "$@"
