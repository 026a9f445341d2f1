#!/usr/bin/env bash
# Builds the site and serves it at http://127.0.0.1:8060/ until stopped.
set -e
cd "$(dirname "$0")"
dotnet build 002_DallaTo/src/DallaTo
fastcgi-mono-server4 --applications=/:002_DallaTo/src/DallaTo --socket=tcp:127.0.0.1:9000 &
fcgi=$!
trap 'kill $fcgi' EXIT
nginx -p "$PWD/" -c nginx.conf
