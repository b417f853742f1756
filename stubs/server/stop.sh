#!/bin/sh
# Stand-in for the vendor's and third parties' servers, written from the program's requests,
# because none of them can be reached here. Stops the server start.sh started (by its pid
# file) and removes the /etc/hosts lines start.sh added. Accounts and log stay in $STUB_STATE.
STATE=${STUB_STATE:-/tmp/velronia-stub}
MARK="# velronia-stub-server"
if [ -f "$STATE/server.pid" ]; then
  PID=$(cat "$STATE/server.pid")
  # only if that pid is still our server.py (not a reused pid)
  if kill -0 "$PID" 2>/dev/null && tr '\0' ' ' < "/proc/$PID/cmdline" 2>/dev/null | grep -q "server.py"; then
    kill "$PID"
    for i in 1 2 3 4 5 6 7 8 9 10; do kill -0 "$PID" 2>/dev/null || break; sleep 0.2; done
    echo "stopped (pid $PID)"
  fi
  rm -f "$STATE/server.pid"
fi
# rewritten in place (cat >), since /etc/hosts may be a mount that cannot be replaced
if grep -qF "$MARK" /etc/hosts; then
  grep -vF "$MARK" /etc/hosts > "$STATE/hosts.tmp"; cat "$STATE/hosts.tmp" > /etc/hosts; rm -f "$STATE/hosts.tmp"
  echo "removed the stand-in lines from /etc/hosts"
fi
