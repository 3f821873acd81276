#!/bin/bash
# Serves the built site on http://127.0.0.1:8080/ until stopped: fastcgi-mono-server4 behind nginx.
cd "$(dirname "$0")"
fastcgi-mono-server4 /applications=/:"$PWD/src" /socket=tcp:127.0.0.1:9000 &
trap 'kill $!' EXIT
nginx -p "$PWD/" -c nginx.conf
