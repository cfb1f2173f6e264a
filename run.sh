#!/bin/bash
# Starts the site: the SQL Server stand-in (stubs/SqlServer), fastcgi-mono-server4 for src/ on
# 127.0.0.1:9000 and nginx on http://127.0.0.1:8080/. Ctrl-C stops what it started.
# DB_FILE may name the stand-in's SQLite file (default .run/WelraLia.db); extra T-SQL scripts
# to run on a new database may be given as arguments.
set -e
cd "$(dirname "$0")"
ROOT="$(pwd)"
mkdir -p .run
DB_FILE="${DB_FILE:-$ROOT/.run/WelraLia.db}"
export MONO_IOMAP=all

dotnet build src/WelraLia.csproj -nologo -v q
dotnet build stubs/SqlServer/SqlServer.csproj -nologo -v q

PIDS=()
stop() { kill "${PIDS[@]}" 2>/dev/null; wait 2>/dev/null; }
trap stop EXIT
trap 'exit 130' INT TERM

mono stubs/SqlServer/bin/SqlServer.exe 1433 "$DB_FILE" db/schema.sql db/data.sql "$@" > .run/sqlserver.log 2>&1 &
PIDS+=($!)
fastcgi-mono-server4 /applications=/:"$ROOT/src/" /socket=tcp:127.0.0.1:9000 /printlog=true > .run/fastcgi.log 2>&1 &
PIDS+=($!)
nginx -p "$ROOT/" -c conf/nginx.conf &
PIDS+=($!)

echo "WelraLia on http://127.0.0.1:8080/ (Ctrl-C stops it)"
wait
