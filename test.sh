#!/usr/bin/env bash
# Starts PostgreSQL with the test database, builds both parts and runs all tests under Mono on a
# virtual display.
set -euo pipefail
cd "$(dirname "$0")"
pg_lsclusters -h | grep -q online || pg_ctlcluster "$(pg_lsclusters -h | head -1 | cut -d' ' -f1)" main start
cd /tmp
su postgres -c "psql -tAc \"SELECT 1 FROM pg_roles WHERE rolname='drad'\"" | grep -q 1 ||
    su postgres -c "psql -qc \"CREATE ROLE drad LOGIN PASSWORD 'drad'\""
su postgres -c "psql -tAc \"SELECT 1 FROM pg_database WHERE datname='dradtest'\"" | grep -q 1 ||
    su postgres -c "createdb -O drad dradtest"
cd - >/dev/null
PGPASSWORD=drad psql -q -h 127.0.0.1 -U drad -d dradtest -f sql/schema.sql
export MONO_IOMAP=all
export DRAD_TEST_DB="Driver={PostgreSQL Unicode};Server=127.0.0.1;Port=5432;Database=dradtest;Uid=drad;Pwd=drad;"
xvfb-run -a dotnet test DRADEREX.slnx -v q --nologo
