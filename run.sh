#!/usr/bin/env bash
# Builds the site and serves it at http://127.0.0.1:8060/ until stopped.
set -e
cd "$(dirname "$0")"
dotnet build DallaTo
fastcgi-mono-server4 --applications=/:DallaTo --socket=tcp:127.0.0.1:9000 &
fcgi=$!
trap 'kill $fcgi' EXIT
nginx -p "$PWD/" -c nginx.conf
