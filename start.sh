#!/bin/bash
# Builds and serves on 127.0.0.1:8080; with a command, while it runs.
cd "$(dirname "$0")"
dotnet build src || exit 1
fastcgi-mono-server4 /applications=/:"$PWD/src/" /socket=tcp:127.0.0.1:9000 & fastcgi=$!
nginx -p "$PWD/" -c "$PWD/nginx.conf" -g "daemon off;" & nginx=$!
trap 'kill $fastcgi $nginx' EXIT
if [ $# = 0 ]; then wait $nginx; else "$@"; fi
