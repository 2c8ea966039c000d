#!/usr/bin/env bash
# Starts the program with its stand-ins: the broker, the device stand-in, the platform stand-in, then LineMaster
# (under Xvfb when there is no display). The stand-ins stop when the program exits.
set -u
cd "$(dirname "$0")"
export LC_ALL=C.UTF-8 DOTNET_CLI_TELEMETRY_OPTOUT=1 DOTNET_NOLOGO=1
bash .ci/install || exit 1
bash stubs/hosts.sh
bash stubs/platform-cert.sh >/dev/null
(exec 3<>/dev/tcp/127.0.0.1/1883) 2>/dev/null || mosquitto -d
dotnet build LineMaster/LineMaster.csproj -c Release -nologo -v q || exit 1
python3 stubs/devsim.py --ctl 15000 --main 15001 --board 15002 --v20 15003 --vlt 15004 --xk2 15005 --ind2 15006 --signal 15007 \
  --log /tmp/line-devsim.log >/dev/null &
dev=$!
python3 stubs/platform.py >/dev/null &
plat=$!
trap 'kill $dev $plat 2>/dev/null' EXIT
export PATH="$PWD/stubs/win:$PATH"
exe=LineMaster/bin/Release/net48/LineMaster.exe
if [ -n "${DISPLAY:-}" ]; then mono "$exe"; else xvfb-run -a -s "-screen 0 1280x1024x24" mono "$exe"; fi
