#!/bin/bash
# Creates a fresh ZenmeTix database file DBFILE on the local Firebird 3 server (SYSDBA/masterkey)
# from ZenmeTix.DataAdapter/schema.sql and ZenmeTix.DataAdapter/holidays.sql. Run as root or as the firebird user.
set -e
if [ -z "$1" ]; then echo "usage: $0 DBFILE" >&2; exit 1; fi
ROOT="$(cd "$(dirname "$0")/.." && pwd)"
DBFILE="$(realpath -m "$1")"
DBDIR="$(dirname "$DBFILE")"
if [ -e "$DBFILE" ]; then echo "$DBFILE exists already" >&2; exit 1; fi
mkdir -p "$DBDIR"
[ "$(id -u)" = 0 ] && chown firebird:firebird "$DBDIR"
echo "CREATE DATABASE 'localhost:$DBFILE' USER 'SYSDBA' PASSWORD 'masterkey' PAGE_SIZE 16384 DEFAULT CHARACTER SET UTF8;" | isql-fb -q -bail
for f in schema.sql holidays.sql; do
  isql-fb -q -bail -user SYSDBA -password masterkey "localhost:$DBFILE" -i "$ROOT/ZenmeTix.DataAdapter/$f"
done
echo "$DBFILE"
