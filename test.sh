#!/bin/bash
# Builds everything and runs all tests under Mono (on Xvfb when there is no display).
set -e
cd "$(dirname "$0")"
dotnet build TDS.sln -v q -nologo
if [ -z "$DISPLAY" ]; then
    Xvfb :91 -screen 0 1920x1080x24 > /dev/null 2>&1 &
    trap 'kill $! 2>/dev/null' EXIT
    export DISPLAY=:91
    sleep 1
fi
mono ~/.nuget/packages/xunit.runner.console/2.9.3/tools/net48/xunit.console.exe tests/bin/Debug/net48/Tests.dll -parallel none -noappdomain
