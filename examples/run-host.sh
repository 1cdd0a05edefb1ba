#!/usr/bin/env bash
# Runs examples/Host against the licence stand-in. Builds nothing: run `dotnet build DRADEREX.slnx`
# first. Arguments pass to the host as its command line; with none, VISTA (XML config) is used.
set -u
cd "$(dirname "$0")/.."
PORT=$((20000 + RANDOM % 20000))
while (exec 3<>/dev/tcp/127.0.0.1/$PORT) 2>/dev/null; do PORT=$((PORT + 1)); done
mono stubs/LicenceServer/bin/Debug/net48/LicenceServer.exe $PORT &
STUB=$!
trap 'kill $STUB' EXIT
until (exec 3<>/dev/tcp/127.0.0.1/$PORT) 2>/dev/null; do sleep 0.2; done
[ $# -gt 0 ] || set -- VISTA
MONO_IOMAP=all http_proxy=http://127.0.0.1:$PORT mono examples/Host/bin/Debug/net48/Host.exe "$@"
