#!/bin/bash
# Imtihan's commands, each from a clean checkout:
#   bash run.sh start   installs what is missing, sets up PostgreSQL, builds, and serves the web app
#                       on http://127.0.0.1:$IMTIHAN_PORT/ (default 8080) until stopped
#   bash run.sh test    the same set-up on a fresh database, then runs tests/ against the web app
set -euo pipefail
cd "$(dirname "$0")"
ROOT=$PWD
WEB=$ROOT/003_ImtihanWeb
export IMTIHAN_PORT=${IMTIHAN_PORT:-8080}
FASTCGI_PORT=${IMTIHAN_FASTCGI_PORT:-9000}
export IMTIHAN_URL=${IMTIHAN_URL:-http://127.0.0.1:$IMTIHAN_PORT}
RUN=$(mktemp -d)

setup() {
    local fresh=$1
    if ! command -v mono >/dev/null || ! command -v fastcgi-mono-server4 >/dev/null ||
       ! command -v nginx >/dev/null || ! command -v pg_ctlcluster >/dev/null; then
        apt-get update
        DEBIAN_FRONTEND=noninteractive apt-get install -y mono-complete mono-fastcgi-server4 nginx-light postgresql
    fi
    service postgresql start
    sql() { su postgres -c "psql -v ON_ERROR_STOP=1 -qtAc \"$1\""; }
    [ "$(sql "SELECT 1 FROM pg_roles WHERE rolname = 'imtihan'")" = 1 ] ||
        sql "CREATE ROLE imtihan LOGIN PASSWORD 'imtihan'"
    [ "$fresh" = yes ] && sql "DROP DATABASE IF EXISTS imtihan"
    if [ "$(sql "SELECT 1 FROM pg_database WHERE datname = 'imtihan'")" != 1 ]; then
        sql "CREATE DATABASE imtihan OWNER imtihan"
        PGPASSWORD=imtihan psql -h 127.0.0.1 -U imtihan -d imtihan -v ON_ERROR_STOP=1 -q \
            -f "$WEB/Schema.sql" -f "$WEB/Seed.sql"
    fi
    dotnet build "$WEB/ImtihanWeb.csproj" -nologo -v q
    cat > "$RUN/nginx.conf" <<CONF
daemon off;
pid $RUN/nginx.pid;
error_log stderr;
events {}
http {
    access_log off;
    server {
        listen 127.0.0.1:$IMTIHAN_PORT;
        root $WEB;
        location / {
            fastcgi_pass 127.0.0.1:$FASTCGI_PORT;
            include /etc/nginx/fastcgi_params;
            fastcgi_param PATH_INFO "";
            fastcgi_param SCRIPT_FILENAME \$document_root\$fastcgi_script_name;
        }
    }
}
CONF
}

serve() {
    fastcgi-mono-server4 /applications=/:"$WEB"/ /socket=tcp:127.0.0.1:$FASTCGI_PORT > "$RUN/fastcgi.log" 2>&1 &
    FASTCGI=$!
    nginx -c "$RUN/nginx.conf" &
    NGINX=$!
    trap 'kill $NGINX $FASTCGI 2>/dev/null; wait 2>/dev/null; rm -rf "$RUN"' EXIT
    for _ in $(seq 120); do
        curl -sf "$IMTIHAN_URL/ClientBin/Imtihan-Web-ImtihanDomainService.svc/json/GetRoles" >/dev/null && return 0
        sleep 1
    done
    cat "$RUN/fastcgi.log"
    echo "the web app did not answer" >&2
    return 1
}

case "${1:-}" in
    start)
        setup no
        serve
        echo "Imtihan is running on $IMTIHAN_URL/ (Ctrl+C stops it)"
        wait $NGINX
        ;;
    test)
        setup yes
        serve
        dotnet test "$ROOT/tests/Imtihan.Tests.csproj" -nologo
        ;;
    *)
        echo "usage: bash run.sh start|test" >&2
        exit 2
        ;;
esac
