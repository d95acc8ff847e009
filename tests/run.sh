#!/usr/bin/env bash
# Builds the solution, makes the test certificates, starts the operator stand-in on 127.0.0.1:8091
# and runs the xunit tests (under Mono, with a virtual display for the forms).
set -e
cd "$(dirname "$0")/.."
export MONO_IOMAP=all
dotnet build Client.sln -v q -nologo
dotnet build stubs/OperatorServer -v q -nologo
# The tests get a HOME of their own: Mono's certificate stores, the client's settings and mailboxes
# start empty, whatever earlier runs left on this machine.
export NUGET_PACKAGES="${NUGET_PACKAGES:-$HOME/.nuget/packages}" DOTNET_CLI_HOME="${DOTNET_CLI_HOME:-$HOME}"
export HOME=$(mktemp -d)
bash stubs/make-certs.sh
data=$(mktemp -d)
stubs/OperatorServer/bin/Debug/net10.0/OperatorServer --urls http://127.0.0.1:8091 --data "$data" > "$data/operator.log" 2>&1 &
server=$!
trap 'kill $server 2>/dev/null || true' EXIT
for i in $(seq 60); do (exec 3<>/dev/tcp/127.0.0.1/8091) 2>/dev/null && break; sleep 1; done
# 006 checks the signer's chain: the test CA of tests/data/006 (and its CRL, since Mono checks revocation) into Mono's Trust store
certmgr -add -c Trust tests/data/006/ca.cer >/dev/null
certmgr -add -crl Trust tests/data/006/ca.crl >/dev/null
set -o pipefail
xvfb-run -a dotnet test tests/Tests.csproj --no-build -v q --logger "console;verbosity=normal" | tee "$data/tests.log"
echo "$(awk '/^ +Passed: /{print $2}' "$data/tests.log") passed, $(awk '/^ +Failed: /{print $2}' "$data/tests.log" | grep . || echo 0) failed"
