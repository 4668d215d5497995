#!/usr/bin/env bash
# Stands in for SQL Server: "start" runs Debian's PostgreSQL in .pgdata on 127.0.0.1:55432 (App.config's
# DSN; STANDIN_PORT sets another), loads compat.sql, the program's schema (T-SQL, through the stand-in) when the database is empty,
# and its procedures; "fresh" starts it on a new, empty database; "stop" stops it. As root the server runs as the postgres user.
set -euo pipefail
here=$(cd "$(dirname "$0")" && pwd); root=$(cd "$here/../.." && pwd)
data="$root/.pgdata" port=${STANDIN_PORT:-55432} bin=$(ls -d /usr/lib/postgresql/*/bin | sort -V | tail -1)
as() { if [ "$(id -u)" = 0 ]; then runuser -u postgres -- "$@"; else "$@"; fi; }
# A checkout the postgres user can't reach keeps its server's folder under /tmp instead.
as test -x "$root" || data="/tmp/belmerix-pgdata-$(echo "$root" | cksum | cut -d' ' -f1)"
if [ "${1:-}" = stop ]; then as "$bin/pg_ctl" -D "$data" -m fast stop >/dev/null 2>&1 || true; exit 0; fi
if [ "${1:-}" = fresh ]; then as "$bin/pg_ctl" -D "$data" -m fast stop >/dev/null 2>&1 || true; rm -rf "$data"; fi
if [ ! -f "$data/PG_VERSION" ]; then
  mkdir -p "$data"; [ "$(id -u)" != 0 ] || chown postgres: "$data"
  as "$bin/initdb" -D "$data" -A trust -U postgres >/dev/null
fi
# A server another checkout left on the port is stopped; one still starting or stopping is waited for.
other=$(pgrep -u postgres -f -- "-p $port " | head -1 || true)
[ -z "$other" ] || grep -qz -- "$data" /proc/$other/cmdline || kill -INT "$other" 2>/dev/null || true
for try in $(seq 120); do
  as "$bin/pg_ctl" -D "$data" status >/dev/null 2>&1 && break
  as "$bin/pg_ctl" -D "$data" -l "$data/server.log" -w -o "-h 127.0.0.1 -p $port -k /tmp" start >/dev/null 2>&1 && break
  [ "$try" -lt 120 ] || { tail -3 "$data/server.log"; exit 1; }; sleep 5
done
psql="psql -h 127.0.0.1 -p $port -U postgres -v ON_ERROR_STOP=1 -q"
$psql -d postgres -tAc "select 1 from pg_database where datname = 'belmerix'" | grep -q 1 || $psql -d postgres -c "create database belmerix"
$psql -d belmerix -f "$here/compat.sql"
bin_dir="$root/001_BelmeRix/bin/Debug/net48"
csharp -r:"$bin_dir/Npgsql.dll" -r:"$bin_dir/SqlServerStandIn.dll" -e "try { SqlServerStandIn.StandInConnection.LoadWhenEmpty(
  \"Host=127.0.0.1;Port=$port;Database=belmerix;Username=postgres\", \"$root/001_BelmeRix/db/schema.sql\"); }
  catch (System.Exception e) { System.Console.Error.WriteLine(e.Message); System.Environment.Exit(1); }" >/dev/null
$psql -d belmerix -f "$root/001_BelmeRix/db/procedures.sql"
