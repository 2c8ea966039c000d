#!/usr/bin/env bash
# Builds Line.sln and runs every test assembly under mono; prints "N passed, N failed".
set -u
cd "$(dirname "$0")/.."
export LC_ALL=C.UTF-8 DOTNET_CLI_TELEMETRY_OPTOUT=1 DOTNET_NOLOGO=1
bash stubs/hosts.sh
bash stubs/platform-cert.sh >/dev/null
export PATH="$PWD/stubs/win:$PATH"
(exec 3<>/dev/tcp/127.0.0.1/1883) 2>/dev/null || mosquitto -d
dotnet build Line.sln -c Release -nologo -v q 2>&1 | grep -E 'error|Build succeeded' | sort -u
[ "${PIPESTATUS[0]}" -eq 0 ] || { echo "build failed"; echo "0 passed, 1 failed"; exit 1; }
runner=$(ls ~/.nuget/packages/xunit.runner.console/2.9.3/tools/net48/xunit.console.exe)
out=$(mktemp -d)
rc=0
for dll in tests/*/bin/Release/net48/*.Tests.dll; do
  name=$(basename "$dll" .dll)
  # a fresh HOME: Mono's file dialogs start in the last folder they recorded in ~/.mono
  HOME=$(mktemp -d) timeout 900 xvfb-run -a -s "-screen 0 1280x1024x24" mono "$runner" "$dll" -noappdomain -parallel none -xml "$out/$name.xml" || rc=1
  [ -s "$out/$name.xml" ] || echo '<assemblies><assembly failed="1"/></assemblies>' > "$out/$name.xml"
done
python3 - "$out" <<'PY'
import glob, sys, xml.etree.ElementTree as ET
p = f = 0
for x in glob.glob(sys.argv[1] + "/*.xml"):
    for a in ET.parse(x).getroot().iter("assembly"):
        p += int(a.get("passed", 0)); f += int(a.get("failed", 0)) + int(a.get("errors", 0))
print(f"{p} passed, {f} failed")
PY
exit $rc
