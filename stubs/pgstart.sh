#!/bin/sh
# Stand-in for the Oracle server: starts a throwaway PostgreSQL 15 cluster on localhost:55432
# (database and user bom) and loads db/ and stubs/oracle.sql. Run it again to start afresh.
set -e
cd "$(dirname "$0")/.."
PGDATA=${BOM_PGDATA:-/tmp/bom-pgdata}
BIN=/usr/lib/postgresql/15/bin
run() { if [ "$(id -u)" = 0 ]; then runuser -u postgres -- "$@"; else "$@"; fi; }
[ -f "$PGDATA/postmaster.pid" ] && run $BIN/pg_ctl -D "$PGDATA" stop -m fast || true
rm -rf "$PGDATA" && mkdir -p "$PGDATA"
[ "$(id -u)" = 0 ] && chown postgres "$PGDATA"
run $BIN/initdb -D "$PGDATA" -U bom --auth=trust -E UTF8 >/dev/null
run $BIN/pg_ctl -D "$PGDATA" -o "-p 55432 -k /tmp -c listen_addresses=localhost" -l "$PGDATA/log" -w start >/dev/null
psql -h localhost -p 55432 -U bom -d postgres -q -c "create database bom"
psql -v ON_ERROR_STOP=1 -h localhost -p 55432 -U bom -d bom -q -f db/tables.sql -f stubs/oracle.sql
echo "stand-in database ready on localhost:55432"
