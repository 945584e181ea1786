#!/usr/bin/env bash
# Builds the program and the stand-ins, starts the stand-ins, and runs the program in run/
# (git ignores it) on $DISPLAY, or on a new Xvfb display :99 when none is set.
set -e
cd "$(dirname "$0")"
for project in src/ui.csproj stubs/server/server.csproj stubs/ewbf/miner.csproj; do
    dotnet build "$project" -nologo -v q
done
if [ -z "$DISPLAY" ]; then
    export DISPLAY=:99
    Xvfb :99 -screen 0 1024x768x24 -nolisten tcp &
    sleep 1
fi
port=${STUB_PORT:-18080}
mono stubs/server/bin/Debug/net48/server.exe "$port" stubs stubs/ewbf/bin/Debug/net48/miner.exe &
trap 'kill $! 2>/dev/null' EXIT
export UI_APP_URL=http://127.0.0.1:$port/ UI_API_URL=http://127.0.0.1:$port/api/app
export PATH=$PWD/stubs/tools:$PATH
export NVIDIA_SMI_GPUS=${NVIDIA_SMI_GPUS-GeForce GTX 1080;GeForce GTX 1070}
mkdir -p run
cd run
mono ../src/bin/Debug/net48/ui.exe
