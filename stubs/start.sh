#!/usr/bin/env bash
# Starts the program on its stand-ins (this machine has no SQL Server and no MongoDB):
# fresh SQLite databases from stubs/DbStandIn, the MongoDB stand-in from stubs/MongoStandIn,
# then the web API on http://127.0.0.1:${PORT:-5080}.
set -euo pipefail
root=$(cd "$(dirname "$0")/.." && pwd)
data="$root/standin-data"
mongo_port=${MONGO_PORT:-27018}

dotnet run --project "$root/stubs/DbStandIn" -- "$data" RALNEZO1
dotnet run --project "$root/stubs/MongoStandIn" -- "$mongo_port" &
mongo_pid=$!
trap 'kill $mongo_pid 2>/dev/null' EXIT

export Database__Provider=Sqlite
export ConnectionStrings__Company="Data Source=$data/{0}.db"
export ConnectionStrings__Startup="Data Source=$data/startup.db"
export ConnectionStrings__SqlServer="Data Source=$data/app.db"
export MongoDB__ConnectionString="mongodb://127.0.0.1:$mongo_port/?directConnection=true"
cd "$root/src"
dotnet run --urls "http://127.0.0.1:${PORT:-5080}"
