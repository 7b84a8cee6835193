#!/usr/bin/env bash
# Sirve la página de contacto en http://127.0.0.1:8088/contato.aspx: el servidor de correo de
# pruebas en 127.0.0.1:2525, que imprime cada mensaje que recibe, fastcgi-mono-server4 con el
# sitio de src/Formulario y nginx delante. Antes: dotnet build Formulario.sln.
set -eu
cd "$(dirname "$0")"
trap 'kill $(jobs -p) 2>/dev/null' EXIT
trap 'exit 0' INT TERM
mkdir -p obj/nginx

/usr/bin/python3 -m aiosmtpd -n -l 127.0.0.1:2525 &
fastcgi-mono-server4 /applications=/:src/Formulario /socket=tcp:127.0.0.1:9000 &
nginx -p "$PWD/" -c nginx.conf -g 'daemon off;' &
wait
