#!/usr/bin/env bash
# Installs what is missing, starts MariaDB with the schema loaded and starts the stand-in web API
# server (stubs/ApiServer). Sourced by tools/test.sh and tools/start.sh.
set -euo pipefail
ROOT="$(cd "$(dirname "${BASH_SOURCE[0]}")/.." && pwd)"
export MONO_IOMAP=all
export DEBIAN_FRONTEND=noninteractive
if ! command -v mono >/dev/null || ! command -v xvfb-run >/dev/null || ! command -v mysqld >/dev/null; then
  apt-get update -qq
  apt-get install -y -qq mono-complete xvfb mariadb-server >/dev/null
fi
if ! mysqladmin ping >/dev/null 2>&1; then
  service mariadb start >/dev/null 2>&1 || (mysqld_safe >/dev/null 2>&1 &)
  for i in $(seq 1 30); do mysqladmin ping >/dev/null 2>&1 && break; sleep 1; done
fi
mysql -e "CREATE DATABASE IF NOT EXISTS webapp CHARACTER SET utf8mb4;
  CREATE USER IF NOT EXISTS 'webapp'@'127.0.0.1' IDENTIFIED BY 'webapp';
  CREATE USER IF NOT EXISTS 'webapp'@'localhost' IDENTIFIED BY 'webapp';
  GRANT ALL ON webapp.* TO 'webapp'@'127.0.0.1'; GRANT ALL ON webapp.* TO 'webapp'@'localhost';"
mysql webapp < "$ROOT/src/schema.sql"
dotnet build "$ROOT/stubs/ApiServer" -c Release -v q -nologo >/dev/null
if ! (echo > /dev/tcp/127.0.0.1/8765) 2>/dev/null; then
  dotnet "$ROOT/stubs/ApiServer/bin/Release/net10.0/ApiServer.dll" "$ROOT/src/webapp.ini" > /tmp/webapp-apiserver.log 2>&1 &
  APISERVER_PID=$!
  for i in $(seq 1 30); do grep -q listening /tmp/webapp-apiserver.log && break; sleep 1; done
fi
