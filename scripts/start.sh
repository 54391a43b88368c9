#!/usr/bin/env bash
# Starts ZenmeTix as a new user would: server up, database made from the shipped schema when missing,
# INI file (ZenmeTix.ini beside the program) pointing at 127.0.0.1 and that database, then the program.
set -euo pipefail
cd "$(dirname "$0")/.."
bash scripts/setup.sh
dotnet build -v q -nologo ZenmeTix.Presentation/ZenmeTix.csproj -c Release
db=/var/lib/firebird/3.0/data/zenmetix.fdb
[ -f "$db" ] || bash scripts/createdb.sh "$db"
cd ZenmeTix.Presentation/bin/Release/net48
[ -f ZenmeTix.ini ] || printf '[DBInfo]\r\nDBServer=127.0.0.1\r\nDBFile=%s\r\n' "$db" > ZenmeTix.ini
export MONO_IOMAP=all
if [ -z "${DISPLAY:-}" ]; then exec xvfb-run -a mono ZenmeTix.exe; fi
exec mono ZenmeTix.exe
