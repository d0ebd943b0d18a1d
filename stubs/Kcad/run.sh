#!/usr/bin/env bash
# Start: builds, starts the e-services server replacement on the port that Ini/midaro.cfg names,
# then the host example (stubs/Kcad/bin, beside ../Ini, ../Data, ../tmp); the server stops when
# the host closes. Under xvfb-run when there is no display.
set -euo pipefail
here=$(cd "$(dirname "$0")" && pwd)
root=$(cd "$here/../.." && pwd)
dotnet build "$root/MidaRo.sln" -nologo -v q
url=$(grep -m1 '^AdresSerwera=' "$here/Ini/midaro.cfg" | cut -d= -f2- | tr -d '\r')
mkdir -p "$here/Data" "$here/tmp"
mono "$root/stubs/LorravoServer/bin/Debug/net48/LorravoServer.exe" --url "$url/" &
server=$!
trap 'kill $server 2>/dev/null || true' EXIT
cd "$here/bin"
export MONO_IOMAP=all
export FONTCONFIG_FILE="$here/fonts.conf"
if [ -n "${DISPLAY:-}" ]; then mono KcadHost.exe; else xvfb-run -a mono KcadHost.exe; fi
