#!/usr/bin/env bash
# Starts PostgreSQL when it is down and makes the database $1 from db/schema.sql, with the login role
# "administration"; "fresh" as $2 makes it anew, else an existing database is kept.
set -e
db=${1:-administration}
cd "$(dirname "$0")"
pg_lsclusters -h | awk '{print $1, $2, $4}' | while read -r version cluster status; do
  [ "$status" = online ] || pg_ctlcluster "$version" "$cluster" start
done
sql() { su postgres -c "psql -v ON_ERROR_STOP=1 -qtA $*"; }
[ -n "$(sql "-c \"SELECT 1 FROM pg_roles WHERE rolname = 'administration'\"")" ] ||
  sql "-c \"CREATE ROLE administration LOGIN PASSWORD 'administration'\""
[ "$2" = fresh ] && sql "-c \"DROP DATABASE IF EXISTS $db\""
if [ -z "$(sql "-c \"SELECT 1 FROM pg_database WHERE datname = '$db'\"")" ]; then
  sql "-c \"CREATE DATABASE $db OWNER administration\""
  PGPASSWORD=administration psql -v ON_ERROR_STOP=1 -q -h localhost -U administration -d "$db" -f schema.sql >/dev/null
fi
