#!/usr/bin/env bash
# Starts PostgreSQL with the test database, builds everything, starts the licence server stand-in
# (reached through http_proxy) and runs all tests under Mono on a virtual display.
set -euo pipefail
cd "$(dirname "$0")"
pg_lsclusters -h | grep -q online || pg_ctlcluster "$(pg_lsclusters -h | head -1 | cut -d' ' -f1)" main start
cd /tmp
su postgres -c "psql -tAc \"SELECT 1 FROM pg_roles WHERE rolname='drad'\"" | grep -q 1 ||
    su postgres -c "psql -qc \"CREATE ROLE drad LOGIN PASSWORD 'drad'\""
su postgres -c "psql -tAc \"SELECT 1 FROM pg_database WHERE datname='dradtest'\"" | grep -q 1 ||
    su postgres -c "createdb -O drad dradtest"
cd - >/dev/null
PGPASSWORD=drad PGOPTIONS="-c client_min_messages=warning" psql -q -h 127.0.0.1 -U drad -d dradtest -f sql/schema.sql
export MONO_IOMAP=all
export DRAD_TEST_DB="Driver={PostgreSQL Unicode};Server=127.0.0.1;Port=5432;Database=dradtest;Uid=drad;Pwd=drad;"
dotnet build DRADEREX.slnx -v q --nologo -clp:ErrorsOnly
port=${LICENCE_PORT:-18731}
mono stubs/LicenceServer/bin/Debug/net48/LicenceServer.exe "$port" >/dev/null &
stub=$!
trap 'kill $stub' EXIT
until (exec 3<>/dev/tcp/127.0.0.1/$port) 2>/dev/null; do kill -0 $stub; sleep 0.2; done
export http_proxy="http://127.0.0.1:$port"
xvfb-run -a dotnet test DRADEREX.slnx --no-build -v q --nologo
