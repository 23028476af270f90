#!/usr/bin/env bash
# Stand-in for the Oracle server: starts a PostgreSQL 15 cluster on 127.0.0.1 (port 55432), creates the
# database "entradas" and loads the program's schema (src/schema.sql). A running database is left as it is.
set -euo pipefail
here=$(cd "$(dirname "$0")/.." && pwd)
bin=/usr/lib/postgresql/15/bin
data=${ENTRADAS_PGDATA:-/tmp/entradas-pgdata}
port=55432
# initdb and pg_ctl refuse root, so root runs them as the postgres user.
as_pg() { if [ "$(id -u)" = 0 ]; then runuser -u postgres -- "$@"; else "$@"; fi; }
psql_pg() { as_pg "$bin/psql" -h 127.0.0.1 -p "$port" -U postgres -v ON_ERROR_STOP=1 -q "$@"; }

if [ ! -f "$data/PG_VERSION" ]; then
  mkdir -p "$data"
  [ "$(id -u)" = 0 ] && chown postgres "$data"
  as_pg "$bin/initdb" -D "$data" -U postgres -A trust -E UTF8 >/dev/null
fi
if ! as_pg "$bin/pg_ctl" -D "$data" status >/dev/null 2>&1; then
  as_pg "$bin/pg_ctl" -D "$data" -l "$data/server.log" -w -o "-c listen_addresses=127.0.0.1 -p $port -k /tmp" start >/dev/null
fi
if [ "$(psql_pg -d postgres -tAc "SELECT 1 FROM pg_database WHERE datname = 'entradas'")" != 1 ]; then
  psql_pg -d postgres -c "CREATE DATABASE entradas"
  psql_pg -d entradas -f - < "$here/src/schema.sql"
  psql_pg -d postgres -c "ALTER DATABASE entradas SET search_path = public, tmer_mercadoria"
fi
echo "database entradas on 127.0.0.1:$port"
