#!/usr/bin/env bash
# Serves the .svc files of this folder (with its bin/) on http://127.0.0.1:8741/ until stopped: Debian's
# fastcgi-mono-server4 behind nginx. The database and the event log are those of ERP_DATA_DIRECTORY and
# MONO_EVENTLOG_TYPE, by default .data/ of the repository (README).
set -euo pipefail
here=$(cd "$(dirname "$0")" && pwd)
export ERP_DATA_DIRECTORY="${ERP_DATA_DIRECTORY:-$(dirname "$here")/.data}"
export MONO_EVENTLOG_TYPE="${MONO_EVENTLOG_TYPE:-local:$ERP_DATA_DIRECTORY/eventlog}"
run="$ERP_DATA_DIRECTORY/host"
mkdir -p "$run/logs" "$run/tmp"
sed -e "s#NGINX_DIR#$run#g" -e "s#SITE_DIR#$here#g" "$here/nginx.conf" > "$run/nginx.conf"
fastcgi-mono-server4 /applications=/:"$here" /socket=tcp:127.0.0.1:9041 > "$run/logs/fastcgi.log" 2>&1 &
fastcgi=$!
nginx -p "$run" -c "$run/nginx.conf" &
web=$!
trap 'kill $fastcgi $web 2>/dev/null' EXIT INT TERM
echo "serving $here on http://127.0.0.1:8741/"
wait
