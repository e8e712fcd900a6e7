#!/bin/bash
# Stand-in for SQL Server (start script): starts Debian's PostgreSQL 15 on 127.0.0.1 and the
# TDS/relay stand-in (stubs/SqlServer) in front of it, then waits until both answer.
# Usage: bash stubs/SqlServer/start.sh            (as root or as any user; idempotent)
# Env:   PGDATA (default /tmp/alsaria-pg), PGPORT (5432), TDS_PORT (1433; relay = TDS_PORT+1)
set -e
HERE=$(cd "$(dirname "$0")" && pwd)
PGBIN=/usr/lib/postgresql/15/bin
PGDATA=${PGDATA:-/tmp/alsaria-pg}
PGPORT=${PGPORT:-5432}
TDS_PORT=${TDS_PORT:-1433}
LOG=${STANDIN_LOG:-/tmp/alsaria-sqlserver.log}

if [ ! -x "$PGBIN/pg_ctl" ]; then
  apt-get update -qq && DEBIAN_FRONTEND=noninteractive apt-get install -y -qq postgresql-15 >/dev/null
fi

# PostgreSQL refuses to run as root: run it as the postgres user when we are root.
as_pg() { if [ "$(id -u)" = 0 ]; then runuser -u postgres -- "$@"; else "$@"; fi; }

up() { (exec 3<>"/dev/tcp/127.0.0.1/$1") 2>/dev/null; }

if ! up "$PGPORT"; then
  if [ ! -f "$PGDATA/PG_VERSION" ]; then
    mkdir -p "$PGDATA"
    [ "$(id -u)" = 0 ] && chown postgres:postgres "$PGDATA"
    as_pg "$PGBIN/initdb" -D "$PGDATA" -U postgres --auth=trust -E UTF8 --locale=C.UTF-8 >/dev/null
  fi
  # -t 900: after an unclean stop PostgreSQL first syncs the whole data folder, which can take minutes.
  as_pg "$PGBIN/pg_ctl" -D "$PGDATA" -l "$PGDATA/server.log" -w -t 900 \
    -o "-c listen_addresses=127.0.0.1 -p $PGPORT -k /tmp -c max_connections=200" start >/dev/null
fi
# The program logs in as sa: a superuser role (trust authentication, so any password passes).
"$PGBIN/psql" -h 127.0.0.1 -p "$PGPORT" -U postgres -d postgres -qAt -c \
  "DO \$\$ BEGIN IF NOT EXISTS (SELECT 1 FROM pg_roles WHERE rolname = 'sa') THEN CREATE ROLE sa SUPERUSER LOGIN PASSWORD 'sa'; END IF; END \$\$;" >/dev/null

# Built every time: database/create.sh and the tests run its createdb from this checkout.
DLL="$HERE/bin/Release/net10.0/SqlServer.dll"
dotnet build -c Release -v q -nologo "$HERE/SqlServer.csproj" >/dev/null
if ! up "$TDS_PORT"; then
  PG_HOST=127.0.0.1 PG_PORT=$PGPORT TDS_PORT=$TDS_PORT nohup dotnet "$DLL" serve >"$LOG" 2>&1 &
  for i in $(seq 1 60); do up "$TDS_PORT" && up $((TDS_PORT + 1)) && break; sleep 0.5; done
fi
up "$TDS_PORT" && up $((TDS_PORT + 1)) || { echo "SQL Server stand-in did not start; see $LOG" >&2; exit 1; }
echo "PostgreSQL on 127.0.0.1:$PGPORT, SQL Server stand-in on 127.0.0.1:$TDS_PORT (relay $((TDS_PORT + 1)))"
