#!/usr/bin/env bash
# Installs what is missing, builds everything, starts PostgreSQL and creates the database, its user and its tables.
set -e
cd "$(dirname "$0")"
if ! which mono fastcgi-mono-server4 nginx monodis pg_ctlcluster curl > /dev/null; then
    apt-get update -q
    DEBIAN_FRONTEND=noninteractive apt-get install -y -q mono-complete mono-fastcgi-server4 nginx-light postgresql curl
fi
(cd Banner && npm install --no-audit --no-fund --silent)
dotnet build Banner.slnx -nologo -v q
service postgresql start >/dev/null
sql() { su postgres -c "psql -q -tA -c \"$1\""; }
[ "$(sql "SELECT 1 FROM pg_roles WHERE rolname = 'banner'")" = 1 ] || sql "CREATE USER banner PASSWORD 'banner'"
[ "$(sql "SELECT 1 FROM pg_database WHERE datname = 'banner'")" = 1 ] || sql "CREATE DATABASE banner OWNER banner"
PGPASSWORD=banner PGOPTIONS=--client-min-messages=warning psql -q -v ON_ERROR_STOP=1 -h localhost -U banner -d banner -f schema.sql
