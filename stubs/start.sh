#!/usr/bin/env bash
# The start: builds the app, brings up the shop's database and its replacement server (stubs/Server), then
# runs the stand-in phone (stubs/Phone) with the app, the server as its HTTP proxy. Type the phone's
# commands; the server stops when the phone quits. Settings: SHOP_PORT (5080), PHONE_DATA (.phone-data).
set -euo pipefail
root=$(cd "$(dirname "$0")/.." && pwd)
dotnet build "$root/Dalrara.sln" -nologo -v q > "${TMPDIR:-/tmp}/dalrara-build.log" 2>&1 || { cat "${TMPDIR:-/tmp}/dalrara-build.log"; exit 1; }
bash "$root/stubs/db.sh"
port=${SHOP_PORT:-5080}
dotnet "$root/stubs/Server/bin/Debug/net10.0/Server.dll" --port "$port" > /dev/null 2>&1 &
server=$!
trap 'kill $server' EXIT
until (exec 3<>"/dev/tcp/127.0.0.1/$port") 2>/dev/null; do
  kill -0 $server
  sleep 0.2
done
http_proxy="http://127.0.0.1:$port" PHONE_DATA="${PHONE_DATA:-$root/.phone-data}" \
  dotnet "$root/stubs/Phone/bin/Debug/net10.0/Phone.dll" "$root/Dalrara.Droid/bin/Debug/net10.0/Dalrara.Droid.dll"
