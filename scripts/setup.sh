#!/usr/bin/env bash
# Installs what the build, the tests and the program need (Mono, Xvfb, Firebird 3) and starts the
# Firebird server with the SYSDBA password the program uses (masterkey). Run as root; safe to run again.
set -euo pipefail
export DEBIAN_FRONTEND=noninteractive
if ! command -v mono >/dev/null || ! command -v xvfb-run >/dev/null || ! command -v xauth >/dev/null || ! command -v isql-fb >/dev/null; then
    apt-get update -qq
    apt-get install -y -qq mono-complete xvfb xauth firebird3.0-server >/dev/null
fi
if ! fbsvcmgr localhost:service_mgr -user SYSDBA -password masterkey -info_server_version >/dev/null 2>&1; then
    service firebird3.0 stop >/dev/null 2>&1 || true
    echo "create or alter user SYSDBA password 'masterkey' using plugin Srp; commit;" \
        | isql-fb -q -user SYSDBA /var/lib/firebird/3.0/system/security3.fdb
    service firebird3.0 start
fi
for i in $(seq 1 30); do
    fbsvcmgr localhost:service_mgr -user SYSDBA -password masterkey -info_server_version >/dev/null 2>&1 && exit 0
    service firebird3.0 start >/dev/null 2>&1 || true
    sleep 1
done
echo "Firebird server does not answer" >&2
exit 1
