#!/bin/bash
# Builds the page and serves src/ at http://127.0.0.1:8080/ until stopped.
cd "$(dirname "$0")"
mkdir -p src/bin
mcs -t:library -r:System.Web -r:System.Data -out:src/bin/index.dll src/index.aspx.cs || exit 1
cp stubs/login.aspx src/
fastcgi-mono-server4 /applications=/:"$PWD/src" /socket=tcp:127.0.0.1:9000 &
exec nginx -p "$PWD" -c nginx.conf -e stderr
