#!/usr/bin/env bash
# Builds the solution and runs the xunit tests (under Mono, with a virtual display for the forms).
set -e
cd "$(dirname "$0")/.."
export MONO_IOMAP=all
dotnet build Client.sln -v q -nologo
# 006 checks the signer's chain: the test CA of tests/data/006 (and its CRL, since Mono checks revocation) into Mono's Trust store
certmgr -add -c Trust tests/data/006/ca.cer >/dev/null
certmgr -add -crl Trust tests/data/006/ca.crl >/dev/null
xvfb-run -a dotnet test tests/Tests.csproj --no-build -v q --logger "console;verbosity=normal"
