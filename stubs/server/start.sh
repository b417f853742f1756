#!/bin/sh
# Stand-in for the vendor's and third parties' servers, written from the program's requests,
# because none of them can be reached here. Points the host names in hosts.txt at 127.0.0.1 in
# /etc/hosts (lines marked "# velronia-stub-server", added once) and starts server.py on
# 127.0.0.1:80 and :8090 in the background. Run as root. Extra arguments go to server.py
# (e.g. --version 1.0.0.1 --download /path/setup.exe). State, log and pid: $STUB_STATE
# (default /tmp/velronia-stub). Undo with stop.sh.
DIR=$(cd "$(dirname "$0")" && pwd)
STATE=${STUB_STATE:-/tmp/velronia-stub}
MARK="# velronia-stub-server"
mkdir -p "$STATE"
grep -v '^#' "$DIR/hosts.txt" | while read -r h; do
  [ -n "$h" ] || continue
  grep -qxF "127.0.0.1 $h $MARK" /etc/hosts || echo "127.0.0.1 $h $MARK" >> /etc/hosts
done
if [ -f "$STATE/server.pid" ] && kill -0 "$(cat "$STATE/server.pid")" 2>/dev/null; then
  echo "already running (pid $(cat "$STATE/server.pid")); log $STATE/server.log"; exit 0
fi
STUB_STATE="$STATE" nohup python3 "$DIR/server.py" "$@" >> "$STATE/server.log" 2>&1 &
echo $! > "$STATE/server.pid"
for i in 1 2 3 4 5 6 7 8 9 10; do
  grep -q "^listening" "$STATE/server.log" 2>/dev/null && kill -0 "$(cat "$STATE/server.pid")" 2>/dev/null && break
  sleep 0.3
done
if kill -0 "$(cat "$STATE/server.pid")" 2>/dev/null; then
  echo "started (pid $(cat "$STATE/server.pid")); log $STATE/server.log"
else
  echo "server failed to start; see $STATE/server.log" >&2; tail -5 "$STATE/server.log" >&2; exit 1
fi
