#!/usr/bin/env bash
# Builds and starts the site: PostgreSQL, fastcgi-mono-server4 and nginx in the background; prints the site's address.
# PORT is the site's port (default 8080); the FastCGI server listens on the next one.
set -e
cd "$(dirname "$0")"
PORT=${PORT:-8080}
./setup.sh
mkdir -p run
[ -f run/fastcgi.pid ] && kill "$(cat run/fastcgi.pid)" 2>/dev/null || true
[ -f run/nginx.pid ] && kill "$(cat run/nginx.pid)" 2>/dev/null || true
sleep 1
cat > run/nginx.conf <<CONF
daemon on;
pid $PWD/run/nginx.pid;
error_log $PWD/run/nginx-error.log;
events {}
http {
  access_log off;
  server {
    listen 127.0.0.1:$PORT;
    location / {
      include /etc/nginx/fastcgi_params;
      fastcgi_param PATH_INFO "";
      fastcgi_param SCRIPT_FILENAME \$document_root\$fastcgi_script_name;
      fastcgi_pass 127.0.0.1:$((PORT + 1));
    }
  }
}
CONF
setsid fastcgi-mono-server4 /applications=/:"$PWD/Banner" /socket=tcp:127.0.0.1:$((PORT + 1)) > run/fastcgi.log 2>&1 < /dev/null &
echo $! > run/fastcgi.pid
nginx -c "$PWD/run/nginx.conf"
for i in $(seq 60); do
    curl -sf -o /dev/null "http://127.0.0.1:$PORT/Account/LogOn" && break
    sleep 1
done
echo "http://127.0.0.1:$PORT/"
