#!/bin/bash
# Starts the site as start.sh does, checks both jobs of index.aspx, then stops it.
cd "$(dirname "$0")"
set -m
./start.sh &
jar=$(mktemp)
get() { curl -sf -c "$jar" -b "$jar" "http://127.0.0.1:8080/$@"; }
for i in $(seq 60); do
    kill -0 $! 2>/dev/null || break
    body=$(get index.aspx) && break
    sleep 1
done
passed=0 failed=0
check() { if [[ $body =~ $2 ]]; then passed=$((passed + 1)); else failed=$((failed + 1)); echo "failed: $1"; fi; }
check "no session: only the script to login.aspx" "^<script language=javascript>window.top.location.href='login.aspx';</script>\$"
get login.aspx -d name=admin > /dev/null
body=$(get index.aspx)
check "signed in: both frames" "<iframe [^>]*src='[^']*/webservices.asp'.*<iframe [^>]*src='[^']*/webqq.asp'"
kill -- -$!; wait; rm -f "$jar"
echo "$passed passed, $failed failed"
[ $failed = 0 ]
