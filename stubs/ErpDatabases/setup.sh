#!/usr/bin/env bash
# Starts the ERP database stand-ins: Debian's PostgreSQL on this machine (127.0.0.1:5432), with
# a role "erp" (password "erp") and one database per accounting system, each made from its
# schema file beside this script the first time: gpdb (Dynamics GP, gp.sql), sldb (Dynamics SL,
# sl.sql), ebsdb (Oracle EBS, ebs.sql). Existing databases are kept with what was written to them;
# "setup.sh --reset" makes them anew. Run as root.
set -euo pipefail
cd "$(dirname "$0")"
v=$(ls /usr/lib/postgresql | sort -V | tail -1)
pg_lsclusters -h | grep -q "^$v main " || pg_createcluster "$v" main >/dev/null
pg_lsclusters -h | grep -q "^$v main .*online" || pg_ctlcluster "$v" main start
psql() { runuser -u postgres -- psql -v ON_ERROR_STOP=1 -qtA "$@"; }
psql -c "DO \$\$ BEGIN IF NOT EXISTS (SELECT 1 FROM pg_roles WHERE rolname = 'erp') THEN CREATE ROLE erp LOGIN PASSWORD 'erp'; END IF; END \$\$;"
for db in gpdb:gp.sql sldb:sl.sql ebsdb:ebs.sql; do
  name=${db%%:*}
  [ "${1:-}" = "--reset" ] && psql -c "DROP DATABASE IF EXISTS $name WITH (FORCE)"
  if [ -z "$(psql -c "SELECT 1 FROM pg_database WHERE datname = '$name'")" ]; then
    psql -c "CREATE DATABASE $name OWNER erp"
    { echo "SET ROLE erp;"; cat "${db#*:}"; } | psql -d "$name"
  fi
done
