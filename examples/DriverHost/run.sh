#!/usr/bin/env bash
# Starts the server stand-in on 127.0.0.1:5080, then the app's host, whose steps come from stdin;
# the server stops when the host does. DRIVER_PORT picks another port. Its console (the SMS codes it "sends") shows here too.
set -e
cd "$(dirname "$0")/../.."
dotnet build stubs/BackOfficeApi/BackOfficeApi.csproj -v q -clp:ErrorsOnly -nologo >&2
dotnet build examples/DriverHost/DriverHost.csproj -v q -clp:ErrorsOnly -nologo >&2
url=http://127.0.0.1:${DRIVER_PORT:-5080}
dotnet run --no-build --project stubs/BackOfficeApi -- --urls $url >&2 &
server=$!
trap 'kill $server 2>/dev/null' EXIT
until curl -s -o /dev/null $url/; do sleep 0.2; done
dotnet run --no-build --project examples/DriverHost -- $url
