#!/bin/bash
# Installs what the site needs, builds it, starts PostgreSQL and loads the data, then serves the site
# at http://127.0.0.1:8080/ (fastcgi-mono-server4 behind nginx) until stopped.
set -e
cd "$(dirname "$0")"
packages="mono-complete libmono-system-web-mvc3.0-cil mono-fastcgi-server4 nginx-light postgresql"
dpkg -s $packages > /dev/null 2>&1 || { apt-get update && DEBIAN_FRONTEND=noninteractive apt-get install -y $packages; }
dotnet build MvcAjax3P.csproj
service postgresql start
psql_admin() { su postgres -c "psql -tAc \"$1\""; }
[ "$(psql_admin "SELECT 1 FROM pg_roles WHERE rolname = 'mvcajax'")" = 1 ] || psql_admin "CREATE ROLE mvcajax LOGIN PASSWORD 'mvcajax'"
[ "$(psql_admin "SELECT 1 FROM pg_database WHERE datname = 'mvcajax'")" = 1 ] || psql_admin "CREATE DATABASE mvcajax OWNER mvcajax"
PGPASSWORD=mvcajax psql -h 127.0.0.1 -U mvcajax -d mvcajax -q -v ON_ERROR_STOP=1 -f src/MvcAjaxModel/Data.sql
trap 'kill $(jobs -p) 2> /dev/null; wait' EXIT
trap exit TERM INT
fastcgi-mono-server4 /applications=/:src/MvcAjax /socket=tcp:127.0.0.1:9000 &
nginx -c "$PWD/nginx.conf" -p "$PWD/" &
wait
