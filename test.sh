#!/usr/bin/env bash
# Starts PostgreSQL 15 (installing it where missing), creates the mibera role and database, loads the
# requisitions schema, points the workflows at it with MIBERA_CONNECTION_STRING and runs the tests.
set -euo pipefail
cd "$(dirname "$0")"

if ! command -v pg_ctlcluster >/dev/null || ! [ -d /usr/lib/postgresql/15 ]; then
    apt-get update
    DEBIAN_FRONTEND=noninteractive apt-get install -y postgresql-15
fi
pg_lsclusters -h | grep -q '^15 *main ' || pg_createcluster 15 main
pg_lsclusters -h | grep -q '^15 *main .* online' || pg_ctlcluster 15 main start

as_postgres() { runuser -u postgres -- psql -v ON_ERROR_STOP=1 -qtAc "$1"; }
[ "$(as_postgres "select 1 from pg_roles where rolname = 'mibera'")" = 1 ] \
    || as_postgres "create role mibera login password 'mibera'"
[ "$(as_postgres "select 1 from pg_database where datname = 'mibera'")" = 1 ] \
    || as_postgres "create database mibera owner mibera"
PGPASSWORD=mibera PGOPTIONS="-c client_min_messages=warning" psql -v ON_ERROR_STOP=1 -q -h 127.0.0.1 -U mibera -d mibera -f MIBERA.Workflow/Data/requisitions.sql

export MIBERA_CONNECTION_STRING="Host=127.0.0.1;Port=5432;Username=mibera;Password=mibera;Database=mibera"
dotnet test MIBERA.slnx
