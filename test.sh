#!/usr/bin/env bash
# Builds everything, makes a fresh database from the schema in .data/, seeds it with the setup program, runs the tests.
set -euo pipefail
cd "$(dirname "$0")"
export ERP_DATA_DIRECTORY="$PWD/.data" MONO_EVENTLOG_TYPE="local:$PWD/.data/eventlog"
dotnet build DRASAREN.slnx
rm -rf .data && mkdir -p .data/eventlog
sqlite3 .data/erp.db < DRASAREN.SetupDatabase/Database/schema.sql
mono DRASAREN.SetupDatabase/bin/Debug/net48/DRASAREN.SetupDatabase.exe
dotnet test DRASAREN.slnx --no-build
