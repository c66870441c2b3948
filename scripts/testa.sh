#!/usr/bin/env bash
# Installs what is missing (Mono, Xvfb, PostgreSQL), starts the database, builds the
# program and its tests and runs them in a virtual display.
set -eu
cd "$(dirname "$0")/.."
if ! { command -v mono && command -v xvfb-run && ls /usr/lib/postgresql/*/bin/initdb; } > /dev/null 2>&1; then
    apt-get update -qq
    DEBIAN_FRONTEND=noninteractive apt-get install -y -qq mono-complete xvfb xauth postgresql > /dev/null
fi
bash scripts/banco.sh
dotnet build tests
MONO_IOMAP=all xvfb-run -a mono "${NUGET_PACKAGES:-$HOME/.nuget/packages}"/xunit.runner.console/2.9.3/tools/net48/xunit.console.exe \
    tests/bin/Debug/net48/NHibernate_AloMundo.Tests.dll
