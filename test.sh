#!/usr/bin/env bash
# Builds both parts and runs all tests under Mono on a virtual display.
set -euo pipefail
cd "$(dirname "$0")"
export MONO_IOMAP=all
xvfb-run -a dotnet test DRADEREX.slnx -v q --nologo
