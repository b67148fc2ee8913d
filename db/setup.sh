#!/usr/bin/env bash
# Starts the local PostgreSQL 15 cluster and (re)creates the database of the shipped settings
# (h2301 / h2301 / h2301 on 127.0.0.1:5432) from db/schema.sql, with a little sample data.
# Usage: db/setup.sh [database-name]
set -euo pipefail
here=$(cd "$(dirname "$0")" && pwd)
db=${1:-h2301}
pg_ctlcluster 15 main start 2>/dev/null || true
for i in $(seq 1 30); do pg_isready -q -h 127.0.0.1 -p 5432 && break; sleep 1; done
su postgres -c "psql -q -v ON_ERROR_STOP=1" <<SQL
DO \$\$ BEGIN
  IF NOT EXISTS (SELECT FROM pg_roles WHERE rolname = 'h2301') THEN
    CREATE ROLE h2301 LOGIN PASSWORD 'h2301' CREATEDB;
  END IF;
END \$\$;
DROP DATABASE IF EXISTS "$db";
CREATE DATABASE "$db" OWNER h2301 ENCODING 'UTF8' TEMPLATE template0;
SQL
PGPASSWORD=h2301 psql -q -v ON_ERROR_STOP=1 -h 127.0.0.1 -U h2301 -d "$db" -f "$here/schema.sql"
if [ "$db" = h2301 ]; then
  PGPASSWORD=h2301 psql -q -v ON_ERROR_STOP=1 -h 127.0.0.1 -U h2301 -d "$db" -f "$here/sample.sql"
fi
echo "database $db ready"
