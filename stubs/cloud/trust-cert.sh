#!/bin/sh
# Makes a self-signed certificate for localhost for the cloud stand-in (cloud_stub.py) and has
# Debian's CA store and Mono trust it. Run as root. The key and certificate stay untracked here.
set -e
cd "$(dirname "$0")"
if [ ! -f localhost.crt ] || [ ! -f localhost.key ]; then
    openssl req -x509 -newkey rsa:2048 -nodes -days 825 -keyout localhost.key -out localhost.crt \
        -subj "/CN=localhost/O=POS cloud stand-in $(date +%s)" \
        -addext "subjectAltName=DNS:localhost,IP:127.0.0.1"
fi
cp localhost.crt /usr/local/share/ca-certificates/pos-cloud-stand-in.crt
update-ca-certificates
cert-sync --quiet /etc/ssl/certs/ca-certificates.crt
