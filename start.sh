#!/usr/bin/env bash
# Builds the site if needed, creates the database when it is missing, then starts
# mono-fastcgi-server4 behind nginx, both on 127.0.0.1. PORT (default 8080) is nginx's port,
# FCGI_PORT (default 9000) the FastCGI server's.
set -euo pipefail
top=$(cd "$(dirname "$0")" && pwd)
PORT=${PORT:-8080}
FCGI_PORT=${FCGI_PORT:-9000}
run=$top/.run
mkdir -p "$run"

if [ ! -f "$top/src/bin/LanleRel.dll" ] || [ -n "$(find "$top/src" "$top/stubs" -name '*.cs' -newer "$top/src/bin/LanleRel.dll" -print -quit)" ]; then
    dotnet build "$top/src/LanleRel.csproj" -nologo -v q -clp:ErrorsOnly
fi
if [ ! -f "$top/src/App_Data/LanleRel.db" ]; then
    sqlite3 "$top/src/App_Data/LanleRel.db" < "$top/src/App_Data/LanleRel.sql"
fi

export MONO_IOMAP=all
nohup fastcgi-mono-server4 /applications=/:"$top/src" /socket=tcp:127.0.0.1:$FCGI_PORT > "$run/fastcgi.log" 2>&1 &
fcgi_pid=$!
sed -e "s#@PORT@#$PORT#; s#@FCGI_PORT@#$FCGI_PORT#; s#@ROOT@#$top/src#; s#@RUN@#$run#g" "$top/conf/nginx.conf" > "$run/nginx.conf"
nginx -c "$run/nginx.conf" -g 'daemon off;' > "$run/nginx.log" 2>&1 &
nginx_pid=$!
echo "$fcgi_pid $nginx_pid" > "$run/pids"

echo "LanleRel is running at http://127.0.0.1:$PORT/"
echo "Stop it with: kill $nginx_pid $fcgi_pid"
