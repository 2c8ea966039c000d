#!/usr/bin/env bash
# Stand-in set-up: a self-signed CA and a server certificate for open.line.example (the HTTPS of stubs/platform.py)
# in $LINE_PLATFORM_CERTS (/etc/line-platform), the CA trusted system-wide and by mono. Does nothing when done.
set -eu
d=${LINE_PLATFORM_CERTS:-/etc/line-platform}
[ -s "$d/server.pem" ] && exit 0
mkdir -p "$d" && cd "$d"
openssl req -x509 -newkey rsa:2048 -nodes -days 3650 -subj "/CN=Line stand-in CA" -keyout ca.key -out ca.crt \
  -addext basicConstraints=critical,CA:TRUE -addext keyUsage=critical,keyCertSign,cRLSign 2>/dev/null
openssl req -newkey rsa:2048 -nodes -subj /CN=open.line.example -keyout server.key -out server.csr 2>/dev/null
printf 'subjectAltName=DNS:open.line.example\nextendedKeyUsage=serverAuth\n' > server.ext
openssl x509 -req -in server.csr -CA ca.crt -CAkey ca.key -CAcreateserial -days 3650 -extfile server.ext \
  -out server.crt 2>/dev/null
cp ca.crt /usr/local/share/ca-certificates/line-stand-in-ca.crt
update-ca-certificates >/dev/null 2>&1
cert-sync --quiet /etc/ssl/certs/ca-certificates.crt >/dev/null
cat server.crt server.key > server.pem
