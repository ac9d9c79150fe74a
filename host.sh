#!/usr/bin/env bash
# Builds the application and serves it on http://127.0.0.1:8080: PostgreSQL (the schema loaded where
# it is missing), fastcgi-mono-server4 on src/, and nginx in front of it.
#   ./host.sh start   serves until Ctrl-C
#   ./host.sh test    serves, runs the tests, stops
set -euo pipefail
cd "$(dirname "$0")"
root=$PWD
run=/tmp/webparaselritro
mkdir -p $run

dotnet build src/WebParaSelritro.csproj -nologo -v q

pg_ctlcluster 15 main start 2>/dev/null || pg_ctlcluster 15 main status >/dev/null
runuser -u postgres -- psql -q -v ON_ERROR_STOP=1 <<'SQL'
SELECT 'CREATE ROLE selritro LOGIN PASSWORD ''selritro''' WHERE NOT EXISTS (SELECT FROM pg_roles WHERE rolname = 'selritro')\gexec
SELECT 'CREATE DATABASE selritro OWNER selritro' WHERE NOT EXISTS (SELECT FROM pg_database WHERE datname = 'selritro')\gexec
SQL
PGPASSWORD=selritro PGOPTIONS=--client-min-messages=warning \
    psql -q -v ON_ERROR_STOP=1 -h 127.0.0.1 -U selritro -d selritro -f src/App_Data/schema.sql

cat > $run/nginx.conf <<CONF
pid $run/nginx.pid;
error_log $run/nginx.log;
events {}
http {
    access_log off;
    client_body_temp_path $run/body;
    fastcgi_temp_path $run/fastcgi;
    proxy_temp_path $run/proxy;
    uwsgi_temp_path $run/uwsgi;
    scgi_temp_path $run/scgi;
    server {
        listen 127.0.0.1:8080;
        root $root/src;
        location / {
            fastcgi_pass 127.0.0.1:9000;
            include /etc/nginx/fastcgi_params;
            fastcgi_param PATH_INFO "";
            fastcgi_param SCRIPT_FILENAME \$document_root\$fastcgi_script_name;
        }
    }
}
CONF
fastcgi-mono-server4 /applications=/:$root/src /socket=tcp:127.0.0.1:9000 > $run/mono.log 2>&1 &
mono=$!
nginx -c $run/nginx.conf
trap 'nginx -c $run/nginx.conf -s stop; kill $mono' EXIT

# The first request compiles the layout and waits for the application to start.
for i in $(seq 120); do
    code=$(curl -s -o /dev/null -w '%{http_code}' http://127.0.0.1:8080/Formulario_S_O/Details/0 || true)
    [ "$code" = 404 ] && break
    sleep 1
done
echo "serving http://127.0.0.1:8080 (status of the first request: $code)"

if [ "${1:-start}" = test ]; then
    dotnet test tests/WebParaSelritro.Tests -nologo
else
    wait $mono
fi
