#!/usr/bin/env bash
# Starts the program with what it needs: MariaDB with the schema loaded and the stand-in web API
# server. Without a display it runs under Xvfb.
set -euo pipefail
APISERVER_PID=
source "$(dirname "${BASH_SOURCE[0]}")/setup.sh"
trap '[ -n "$APISERVER_PID" ] && kill $APISERVER_PID 2>/dev/null || true' EXIT
dotnet build "$ROOT/src" -v q -nologo
cd "$ROOT/src/bin/Debug/net48"
if [ -n "${DISPLAY:-}" ]; then mono webapp.exe; else xvfb-run -a mono webapp.exe; fi
