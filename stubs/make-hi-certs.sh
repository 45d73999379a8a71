#!/usr/bin/env bash
# Stand-in for the certificates Medicare Australia issues to a healthcare organisation: makes a root
# ("Test Medicare Australia Root Certification Authority"), an organisation CA ("Test Medicare Australia
# Organisation Certification Authority") and a leaf with its key, all in leaf.p12 as HIHelper.InstallCert
# takes it, plus root.crt and ca.crt. The leaf is valid for 20 years (leaf.p12), or long expired with
# "expired" (expired.p12); both come from the same root and CA.
# Usage: make-hi-certs.sh OUTDIR [PASSWORD] [valid|expired]
set -euo pipefail
out=$1
pass=${2:-password}
mode=${3:-valid}
mkdir -p "$out"
cd "$out"
org="/C=AU/O=Test Medicare Australia"
if [ ! -f root.crt ]; then
    openssl req -x509 -newkey rsa:2048 -nodes -keyout root.key -out root.crt -days 7300 -sha256 \
        -subj "$org/CN=Test Medicare Australia Root Certification Authority" \
        -addext "basicConstraints=critical,CA:TRUE" -addext "keyUsage=critical,keyCertSign,cRLSign" 2>/dev/null
    openssl req -newkey rsa:2048 -nodes -keyout ca.key -out ca.csr -subj "$org/CN=Test Medicare Australia Organisation Certification Authority" 2>/dev/null
    printf 'basicConstraints=critical,CA:TRUE\nkeyUsage=critical,keyCertSign,cRLSign\n' > ca.ext
    openssl x509 -req -in ca.csr -CA root.crt -CAkey root.key -set_serial "0x$(openssl rand -hex 8)" -days 7300 -sha256 -extfile ca.ext -out ca.crt 2>/dev/null
fi
printf '[ca]\ndefault_ca=hi\n[hi]\ndatabase=index.txt\nnew_certs_dir=.\nserial=serial\ndefault_md=sha256\npolicy=any\nunique_subject=no\n[any]\ncommonName=supplied\norganizationName=optional\n[leaf]\nbasicConstraints=CA:FALSE\nkeyUsage=critical,digitalSignature,keyEncipherment\n' > ca.cnf
: > index.txt
openssl rand -hex 8 > serial
name=leaf
dates="-days 7300"
if [ "$mode" = expired ]; then name=expired; dates="-startdate 20200101000000Z -enddate 20210101000000Z"; fi
openssl req -newkey rsa:2048 -nodes -keyout $name.key -out $name.csr -subj "/O=Test Clinic/CN=general.8003620000000013.id.electronichealth.net.au" 2>/dev/null
openssl ca -batch -config ca.cnf -extensions leaf -cert ca.crt -keyfile ca.key -in $name.csr -out $name.crt -notext $dates 2>/dev/null
cat root.crt ca.crt > chain.crt
openssl pkcs12 -export -certpbe PBE-SHA1-3DES -keypbe PBE-SHA1-3DES -macalg sha1 -in $name.crt -inkey $name.key \
    -certfile chain.crt -out $name.p12 -passout "pass:$pass"
