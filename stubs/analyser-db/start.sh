#!/usr/bin/env bash
# Starts the stand-in for the analyser's PostgreSQL server: a fresh cluster on 127.0.0.1:5432
# with two monitoring-point databases (pqa_point1, pqa_point2) built from schema.sql and
# data.sql, and postgres.monitoring_points listing them. Installs nothing: PostgreSQL must be
# installed already (Debian's postgresql package, binaries in /usr/lib/postgresql/*/bin).
#   PQA_ANALYSER_DB_DIR  data directory (default /tmp/pqa-analyser-db); it is wiped and rebuilt.
# Re-runnable: a server left running in that directory by an earlier run is stopped first.
# Exits 0 once the server is up and loaded. Stop it with:
#   runuser -u postgres -- /usr/lib/postgresql/*/bin/pg_ctl -D "$PQA_ANALYSER_DB_DIR" stop
set -euo pipefail

here=$(cd "$(dirname "${BASH_SOURCE[0]}")" && pwd)
datadir=${PQA_ANALYSER_DB_DIR:-/tmp/pqa-analyser-db}
port=5432
points=2

bindir=$(ls -d /usr/lib/postgresql/*/bin 2>/dev/null | sort -V | tail -n 1)
if [ -z "$bindir" ] || [ ! -x "$bindir/initdb" ]; then
    echo "start.sh: PostgreSQL server binaries not found in /usr/lib/postgresql/*/bin" >&2
    exit 1
fi

# initdb and postgres refuse to run as root: run them as the postgres system user then.
if [ "$(id -u)" -eq 0 ]; then
    id postgres >/dev/null 2>&1 || { echo "start.sh: system user 'postgres' is missing" >&2; exit 1; }
    as_pg() { runuser -u postgres -- "$@"; }
else
    as_pg() { "$@"; }
fi

# Stop a server that an earlier run left in this directory, then start from an empty one.
if [ -f "$datadir/postmaster.pid" ]; then
    as_pg "$bindir/pg_ctl" -D "$datadir" -m fast -w stop >/dev/null 2>&1 || true
fi
if [ -e "$datadir" ]; then
    if [ -n "$(ls -A "$datadir" 2>/dev/null)" ] && [ ! -f "$datadir/PG_VERSION" ]; then
        echo "start.sh: $datadir is not empty and is not a PostgreSQL cluster; not deleting it" >&2
        exit 1
    fi
    rm -rf "$datadir"
fi
if "$bindir/pg_isready" -q -h 127.0.0.1 -p "$port"; then
    echo "start.sh: another server already listens on 127.0.0.1:$port" >&2
    exit 1
fi

mkdir -p "$datadir"
chmod 700 "$datadir"
[ "$(id -u)" -eq 0 ] && chown postgres:postgres "$datadir"
as_pg "$bindir/initdb" -D "$datadir" -U postgres -A trust -E UTF8 --locale=C >/dev/null

cat >>"$datadir/postgresql.conf" <<CONF
# pqa analyser stand-in
listen_addresses = '127.0.0.1'
port = $port
unix_socket_directories = ''
datestyle = 'iso, mdy'
timezone = 'UTC'
fsync = off
synchronous_commit = off
full_page_writes = off
CONF
# TCP on loopback only, no password needed (the program sends YOUR_DB_PASSWORD, which is
# also set below in case md5/scram is switched on later).
echo "host all all 127.0.0.1/32 trust" >"$datadir/pg_hba.conf"

# setsid detaches the server from this script's session so it outlives the caller.
as_pg setsid -w "$bindir/pg_ctl" -D "$datadir" -l "$datadir/server.log" -w -t 120 start >/dev/null

psql_() { "$bindir/psql" -X -q -v ON_ERROR_STOP=1 -h 127.0.0.1 -p "$port" -U postgres "$@"; }

psql_ -d postgres -c "ALTER USER postgres PASSWORD 'YOUR_DB_PASSWORD'" >/dev/null
load_point() {
    psql_ -d postgres -c "CREATE DATABASE pqa_point$1 TEMPLATE template0" >/dev/null
    psql_ -d "pqa_point$1" -v point="$1" -f "$here/schema.sql" -f "$here/data.sql" >/dev/null
}
pids=()
for n in $(seq 1 "$points"); do load_point "$n" & pids+=($!); done
for pid in "${pids[@]}"; do wait "$pid"; done

psql_ -d postgres -f "$here/schema.sql" >/dev/null
psql_ -d postgres -c "INSERT INTO monitoring_points (name, database_name, software_version)
    SELECT 'Point ' || n, 'pqa_point' || n, '1.6.0.0'   -- one analyser, one software version
    FROM generate_series(1, $points) n" >/dev/null

echo "pqa analyser stand-in: PostgreSQL on 127.0.0.1:$port, data in $datadir," \
     "databases: $(seq -s ' ' -f 'pqa_point%g' 1 "$points")"
