#!/bin/bash
# Starts TDS (./start.sh tds) or TDSPAN (./start.sh tdspan) here: builds, makes the sample
# database run/sample.db from db/schema.sql and stubs/sample.sql, starts the portal stand-in on
# 127.0.0.1:8085, points PortalUrl and OnlineCheckUrl at it, and runs the program under Mono (on
# Xvfb when there is no display). The settings files are kept in run/.
set -e
cd "$(dirname "$0")"
case "$1" in
    tds) exe=TDS ;;
    tdspan) exe=TDSPAN ;;
    *) echo "usage: $0 tds|tdspan"; exit 2 ;;
esac
dotnet build TDS.sln -v q -nologo > /dev/null
mkdir -p run
if [ ! -f run/sample.db ]; then
    sqlite3 run/sample.db < db/schema.sql
    sqlite3 run/sample.db < stubs/sample.sql
fi
portal="http://127.0.0.1:8085"
sed -i "s#key=\"PortalUrl\" value=\"[^\"]*\"#key=\"PortalUrl\" value=\"$portal\"#" bin/$exe.exe.config
sed -i "s#key=\"OnlineCheckUrl\" value=\"[^\"]*\"#key=\"OnlineCheckUrl\" value=\"$portal/generate_204\"#" bin/$exe.exe.config
mono stubs/Portal/bin/Debug/net48/Portal.exe "$portal/" stubs/Portal > run/portal.log 2>&1 &
pids=$!
if [ -z "$DISPLAY" ]; then
    Xvfb :90 -screen 0 1920x1080x24 > /dev/null 2>&1 &
    pids="$pids $!"
    export DISPLAY=:90
    sleep 1
fi
trap 'kill $pids 2>/dev/null' EXIT
cd run
mono ../bin/$exe.exe
# File > Restart starts the program anew: keep the portal and display until it ends too.
while pgrep -f "bin/$exe.exe" > /dev/null; do
    sleep 1
done
