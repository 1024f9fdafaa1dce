#!/usr/bin/env bash
# Starts DrugMonitor on the current X display with its stand-ins from stubs/: the pharmacy's
# business database (MariaDB) and the drug administration's web service.
set -e
cd "$(dirname "$0")"
bash stubs/db/start.sh
dotnet build stubs/WebService/WebService.csproj -nologo -v q
dotnet build DrugMonitor.csproj -nologo -v q
mono stubs/WebService/bin/Debug/net48/WebService.exe &
service=$!
trap 'kill $service' EXIT
mono bin/Debug/net48/DrugMonitor.exe
