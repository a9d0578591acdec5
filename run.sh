#!/usr/bin/env bash
# Starts the site as its users reach it: the SQL Server stand-in on 127.0.0.1:1433, Mono's ASP.NET
# (fastcgi-mono-server4) on 127.0.0.1:9000 and nginx on http://127.0.0.1:8080/. Ctrl-C stops all.
# DB_FILE names the database file (default .run/newspd.db; a new file gets db/schema.sql).
set -euo pipefail
root=$(cd "$(dirname "$0")" && pwd)
run="$root/.run"
db="${DB_FILE:-$run/newspd.db}"
mkdir -p "$run/nginx" "$root/web/upfiles"

[ -f "$root/web/bin/Enterprise.dll" ] || dotnet build "$root/Enterprise.csproj" -nologo -v q
stand_in="$root/stubs/SqlServer/bin/Debug/net10.0/SqlServer.dll"
[ -f "$stand_in" ] || dotnet build "$root/stubs/SqlServer/SqlServer.csproj" -nologo -v q

pids=()
stop() { trap - INT TERM EXIT; kill "${pids[@]}" 2>/dev/null || true; wait 2>/dev/null || true; }
trap stop INT TERM EXIT

dotnet "$stand_in" "$db" 1433 &
pids+=($!)

MONO_IOMAP=all fastcgi-mono-server4 /applications=/:"$root/web" /socket=tcp:127.0.0.1:9000 &
pids+=($!)

cat > "$run/nginx/nginx.conf" <<CONF
daemon off;
pid $run/nginx/nginx.pid;
error_log $run/nginx/error.log;
events {}
http {
  access_log off;
  charset utf-8;
  client_body_temp_path $run/nginx/body;
  fastcgi_temp_path $run/nginx/fastcgi;
  proxy_temp_path $run/nginx/proxy;
  uwsgi_temp_path $run/nginx/uwsgi;
  scgi_temp_path $run/nginx/scgi;
  client_max_body_size 20m;
  server {
    listen 127.0.0.1:8080;
    root $root/web;
    location / {
      include /etc/nginx/fastcgi_params;
      fastcgi_param PATH_INFO "";
      fastcgi_param SCRIPT_FILENAME \$document_root\$fastcgi_script_name;
      fastcgi_pass 127.0.0.1:9000;
    }
  }
}
CONF
nginx -c "$run/nginx/nginx.conf" &
pids+=($!)

echo "Site:        http://127.0.0.1:8080/Default.aspx"
echo "Back office: http://127.0.0.1:8080/admin/admin_login.aspx"
wait -n "${pids[@]}"
