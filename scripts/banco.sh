#!/usr/bin/env bash
# Starts the PostgreSQL server that src/App.config names (localhost:5432, database and
# role alomundo), with its data in .pgdata/ of this checkout. Safe to run again.
set -eu
cd "$(dirname "$0")/.."
bin=$(ls -d /usr/lib/postgresql/*/bin | sort -V | tail -n 1)
data=$PWD/.pgdata
export PGHOST=localhost PGPORT=5432 PGUSER=postgres

if ! "$bin/pg_isready" -q; then
    if [ ! -f "$data/PG_VERSION" ]; then
        mkdir -p "$data" && chown postgres: "$data"
        runuser -u postgres -- "$bin/initdb" -D "$data" -U postgres -A trust > /dev/null
    fi
    runuser -u postgres -- "$bin/pg_ctl" -D "$data" -l "$data/server.log" -w \
        -o "-h localhost -p $PGPORT -k /tmp" start
fi

[ "$(psql -tAc "select 1 from pg_roles where rolname = 'alomundo'")" = 1 ] ||
    psql -qc "create role alomundo login password 'alomundo'"
[ "$(psql -tAc "select 1 from pg_database where datname = 'alomundo'")" = 1 ] ||
    createdb -O alomundo alomundo
