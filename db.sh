#!/usr/bin/env bash
# Readies the database: starts a PostgreSQL of its own on localhost:5432 unless one answers there,
# then applies src/schema.sql to the program's database (oleo) and the tests' (oleo_test).
set -e
cd "$(dirname "$0")"
data=/tmp/readcsvfile-pg
if ! pg_isready -q -h localhost -p 5432; then
  if [ ! -d $data ]; then
    install -d -o postgres $data
    su postgres -c "initdb -E UTF8 --locale=C -A trust -U postgres -D $data" >/dev/null
  fi
  su postgres -c "pg_ctl -D $data -l $data/log -o '-p 5432 -k /tmp' -w start" >/dev/null
fi
for db in oleo oleo_test; do
  psql -h localhost -U postgres -tAc "SELECT 1 FROM pg_database WHERE datname = '$db'" | grep -q 1 \
    || createdb -h localhost -U postgres $db
  PGOPTIONS="-c client_min_messages=warning" psql -q -h localhost -U postgres -d $db -f src/schema.sql
done
