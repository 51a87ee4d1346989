#!/bin/bash
# Builds CustomerServices and serves it at http://127.0.0.1:8080 until stopped:
# Mono's fastcgi-mono-server4 on 127.0.0.1:9000 behind nginx.
cd "$(dirname "$0")" || exit 1
dotnet build -nologo -v q src/ASP_NET_WSdemo || exit 1
fastcgi-mono-server4 --applications=/:src/ASP_NET_WSdemo --socket=tcp:127.0.0.1:9000 &
mono=$!
nginx -c "$PWD/nginx.conf" &
web=$!
trap 'kill $mono $web; wait' EXIT
trap exit INT TERM
wait
