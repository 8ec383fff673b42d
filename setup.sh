#!/usr/bin/env bash
# Sets up what the project needs on a fresh Debian machine (Mono, PostgreSQL, libgdiplus),
# starts PostgreSQL and (re)creates database veldabex on 127.0.0.1:5432 from src/DataAccess/Sql.
set -euo pipefail
cd "$(dirname "$0")"

missing=()
for package in mono-complete postgresql libgdiplus; do
    dpkg -s "$package" >/dev/null 2>&1 || missing+=("$package")
done
if [ ${#missing[@]} -gt 0 ]; then
    apt-get update
    DEBIAN_FRONTEND=noninteractive apt-get install -y "${missing[@]}"
fi

cluster=$(pg_lsclusters -h | awk 'NR == 1 { print $1 " " $2 }')
pg_ctlcluster $cluster start 2>/dev/null || true
until pg_isready -h 127.0.0.1 -p 5432 -q; do sleep 1; done

runuser -u postgres -- psql -q -v ON_ERROR_STOP=1 <<'SQL'
DROP DATABASE IF EXISTS veldabex WITH (FORCE);
DO $$ BEGIN
    IF NOT EXISTS (SELECT FROM pg_roles WHERE rolname = 'veldabex') THEN
        CREATE ROLE veldabex LOGIN PASSWORD 'veldabex';
    END IF;
END $$;
CREATE DATABASE veldabex OWNER veldabex;
SQL

for script in src/DataAccess/Sql/*.sql; do
    PGPASSWORD=veldabex psql -q -v ON_ERROR_STOP=1 -h 127.0.0.1 -p 5432 -U veldabex -d veldabex -f "$script"
done
echo "database veldabex is ready"
