#!/usr/bin/env bash
# Serves a site folder (default: web/) on 127.0.0.1:PORT through nginx and fastcgi-mono-server4,
# creating its database from db/ first when it is missing. Builds nothing. Runs until stopped.
#   scripts/serve.sh [SITE_DIR] [PORT]      (PORT also from $PORT; default 8080)
set -euo pipefail
ROOT="$(cd "$(dirname "$0")/.." && pwd)"
SITE="$(cd "${1:-$ROOT/web}" && pwd)"
PORT="${2:-${PORT:-8080}}"
RUN="${RUN_DIR:-$(mktemp -d /tmp/site-run.XXXXXX)}"
mkdir -p "$RUN" "$SITE/App_Data" "$SITE/UploadFiles"

DB="$SITE/App_Data/#www.vendor.example_Data#.mdb"
if [ ! -f "$DB" ]; then
  shopt -s nullglob
  cat "$ROOT"/db/tables/*.sql "$ROOT"/db/views/*.sql "$ROOT"/db/seed/*.sql | sqlite3 "$DB"
fi
SMSDB="$SITE/App_Data/app_db.sqlite"
if [ ! -f "$SMSDB" ]; then
  cat "$ROOT"/db/sms/*.sql | sqlite3 "$SMSDB"
fi
SQLDB="$SITE/App_Data/default.sqlite"
if [ ! -f "$SQLDB" ]; then
  cat "$ROOT"/db/sqlserver/*.sql | sqlite3 "$SQLDB"
fi

cat > "$RUN/nginx.conf" <<CONF
user root;
worker_processes 1;
daemon off;
pid $RUN/nginx.pid;
error_log $RUN/nginx-error.log;
events { worker_connections 256; }
http {
  access_log off;
  client_max_body_size 20m;
  client_body_temp_path $RUN/body;
  fastcgi_temp_path $RUN/fastcgi;
  proxy_temp_path $RUN/proxy;
  uwsgi_temp_path $RUN/uwsgi;
  scgi_temp_path $RUN/scgi;
  server {
    listen 127.0.0.1:$PORT;
    root $SITE;
    index Default.aspx;
    # The pages are UTF-8 (web.config's responseEncoding); Mono names no charset unless a page sets one.
    charset utf-8;
    # The site's script www.bravero.co_CSS/FunScript.js under each folder name the pages give it, and the
    # tree script's stand-in stubs/dtree.js at the paths the pages load it from.
    location ~* CSS/FunScript\.js\$ { default_type application/javascript; try_files /www.bravero.co_CSS/FunScript.js =404; }
    location ~* _CSS/dtree\.js\$ { default_type application/javascript; root $ROOT/stubs; try_files /dtree.js =404; }
    location / {
      fastcgi_pass unix:$RUN/fcgi.sock;
      include /etc/nginx/fastcgi_params;
      fastcgi_param PATH_INFO "";
      fastcgi_param SCRIPT_FILENAME \$document_root\$fastcgi_script_name;
      fastcgi_read_timeout 300;
    }
  }
}
CONF

export MONO_IOMAP=all
fastcgi-mono-server4 /applications=/:"$SITE" /socket=unix:"$RUN/fcgi.sock" /loglevels=Error /printlog=true > "$RUN/mono.log" 2>&1 &
MONO_PID=$!
trap 'kill $MONO_PID 2>/dev/null; [ -f "$RUN/nginx.pid" ] && kill "$(cat "$RUN/nginx.pid")" 2>/dev/null; [ -z "${RUN_DIR:-}" ] && rm -rf "$RUN"; exit 0' INT TERM EXIT
for i in $(seq 1 100); do [ -S "$RUN/fcgi.sock" ] && break; sleep 0.1; done
chmod 777 "$RUN/fcgi.sock" 2>/dev/null || true
echo "serving $SITE on http://127.0.0.1:$PORT/ (logs in $RUN)"
nginx -c "$RUN/nginx.conf" -p "$RUN" &
wait $!
