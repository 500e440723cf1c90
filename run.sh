#!/bin/sh
# Starts one web app on 127.0.0.1:PORT: fastcgi-mono-server4 behind nginx.
# Usage: ./run.sh APP_FOLDER PORT
app=$(cd "$1" && pwd) || exit 1
port=${2:-8080}
fcgi=$((port + 1000))
tmp=$(mktemp -d)
cat > "$tmp/nginx.conf" <<CONF
daemon off;
pid $tmp/nginx.pid;
events {}
http {
    access_log off;
    client_body_temp_path $tmp/body;
    fastcgi_temp_path $tmp/fastcgi;
    server {
        listen 127.0.0.1:$port;
        root $app;
        location / {
            include /etc/nginx/fastcgi_params;
            fastcgi_param PATH_INFO "";
            fastcgi_param SCRIPT_FILENAME \$document_root\$fastcgi_script_name;
            fastcgi_pass 127.0.0.1:$fcgi;
        }
    }
}
CONF
fastcgi-mono-server4 /applications=/:"$app" /socket=tcp:127.0.0.1:$fcgi &
mono=$!
nginx -e stderr -p "$tmp" -c "$tmp/nginx.conf" &
web=$!
trap 'kill $mono $web 2>/dev/null; rm -rf "$tmp"; exit' INT TERM
wait
