#!/usr/bin/env bash
# Starts Dratara RCP: builds it when needed, starts the licensing server stand-in on
# 127.0.0.1:8732 in the background, runs the program under Xvfb (or on $DISPLAY when set) and
# stops the server when the program ends.
set -uo pipefail
cd "$(dirname "$0")"
EXE=Dratara.Rcp.Presentation.WindowsForms/bin/Release/net48/Dratara.Rcp.Presentation.WindowsForms.exe
SERVER=stubs/LicensingServer/bin/Release/net48/LicensingServer.exe

if [ ! -f "$EXE" ] || [ ! -f "$SERVER" ] || [ -n "$(find Dratara.* stubs Directory.Build.props -newer "$EXE" \( -name '*.cs' -o -name '*.csproj' -o -name '*.resx' -o -name '*.props' \) -not -path '*/obj/*' -print -quit)" ]; then
  dotnet build Dratara.sln -c Release -nologo -v q || exit 1
fi

LOG="$(mktemp)"
mono "$SERVER" 8732 >"$LOG" 2>&1 &
SERVER_PID=$!
trap 'kill $SERVER_PID 2>/dev/null; wait $SERVER_PID 2>/dev/null; rm -f "$LOG"' EXIT
for _ in $(seq 50); do grep -q Listening "$LOG" && break; sleep 0.1; done

export MONO_IOMAP=all
if [ -n "${DISPLAY:-}" ]; then mono "$EXE"; else xvfb-run -a mono "$EXE"; fi
