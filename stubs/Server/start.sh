#!/usr/bin/env bash
# Puts the add-in's settings file (Listware.config, pointing every service at the stand-in) where the
# add-in reads it, and starts the stand-in server in the background. Usage: stubs/Server/start.sh [port]
# (run from the repository root after `dotnet build PelveNex.sln`; writing /usr/share needs root).
set -e
here="$(cd "$(dirname "$0")" && pwd)"
port="${1:-8765}"
dir="/usr/share/Norvira DATA/Listware for Excel"
mkdir -p "$dir"
sed "s#127.0.0.1:8765#127.0.0.1:$port#g" "$here/Listware.config" > "$dir/Listware.config"
mono "$here/bin/Debug/net48/ServiceStandIn.exe" "$port" > /tmp/ServiceStandIn.log 2>&1 &
echo $! > /tmp/ServiceStandIn.pid
for i in $(seq 50); do
  (exec 3<>"/dev/tcp/127.0.0.1/$port") 2>/dev/null && exit 0
  sleep 0.2
done
echo "stand-in server did not start; see /tmp/ServiceStandIn.log" >&2
exit 1
