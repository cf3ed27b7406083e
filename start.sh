#!/usr/bin/env bash
# Builds the site and serves it on http://127.0.0.1:$PORT (8080 by default) with nginx in front of
# mono-fastcgi-server4 (on $PORT + 1), in the foreground until stopped. It serves a copy of the site in .run/,
# with a fresh copy of the data file, a new query string key and the sign-in stand-in, so that tracked files stay unchanged.
set -euo pipefail
cd "$(dirname "$0")"
PORT=${PORT:-8080}
FCGI_PORT=$((PORT + 1))
RUN=$PWD/.run/$PORT
dotnet build src/ModifyUserDetails.csproj -nologo -v q
rm -rf "$RUN" && mkdir -p "$RUN/site"
cp -r src/ModifyUserDetails.aspx src/Web.config src/App_Data src/bin stubs/SignIn.aspx "$RUN/site/"
sed -i "s|key=\"QueryStringKey\" value=\"[^\"]*\"|key=\"QueryStringKey\" value=\"$(head -c 32 /dev/urandom | base64)\"|" "$RUN/site/Web.config"
cat > "$RUN/nginx.conf" <<CONF
daemon off;
pid $RUN/nginx.pid;
error_log $RUN/nginx-error.log;
events {}
http {
  access_log off;
  client_body_temp_path $RUN;
  client_body_buffer_size 1m;
  server {
    listen 127.0.0.1:$PORT;
    location / {
      root $RUN/site;
      fastcgi_pass 127.0.0.1:$FCGI_PORT;
      include /etc/nginx/fastcgi_params;
      fastcgi_param PATH_INFO "";
      fastcgi_param SCRIPT_FILENAME \$document_root\$fastcgi_script_name;
    }
  }
}
CONF
trap 'kill $(jobs -p) 2>/dev/null' EXIT INT TERM
fastcgi-mono-server4 /applications=/:"$RUN/site" /socket=tcp:127.0.0.1:$FCGI_PORT &
nginx -c "$RUN/nginx.conf" &
echo "Serving http://127.0.0.1:$PORT/SignIn.aspx"
wait -n
