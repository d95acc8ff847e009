#!/usr/bin/env bash
# Builds the solution and runs the xunit tests (under Mono, with a virtual display for the forms).
set -e
cd "$(dirname "$0")/.."
export MONO_IOMAP=all
dotnet build Client.sln -v q -nologo
xvfb-run -a dotnet test tests/Tests.csproj --no-build -v q --logger "console;verbosity=normal"
