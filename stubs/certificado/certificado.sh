#!/bin/bash
# Stands in for the company's A1 digital certificate (ICP-Brasil): makes a self-signed test certificate for the seeded
# company (EMPRESA MODELO LTDA, CNPJ 11222333000181) and puts it, with its private key, in the current user's "My"
# store of Mono (under $HOME/.config/.mono), where the signing code looks it up by the setting certificado_nfe
# (default "CN=EMPRESA MODELO LTDA:11222333000181"). Nothing of it goes into the repository.
#   bash stubs/certificado/certificado.sh      (run by db/create.sh; the tests run it for their own empty HOME)
# Does nothing when the store already holds it.
set -euo pipefail
assunto="CN=EMPRESA MODELO LTDA:11222333000181"
loja="$HOME/.config/.mono/certs/My"
if [ -d "$loja" ] && grep -rqa "EMPRESA MODELO LTDA:11222333000181" "$loja" 2>/dev/null; then
    exit 0
fi
command -v openssl >/dev/null && command -v certmgr >/dev/null || { echo "certificado.sh: openssl and certmgr (mono-devel) are needed" >&2; exit 1; }
tmp="$(mktemp -d)"
trap 'rm -rf "$tmp"' EXIT
# Mono gives the key to its TLS library as DER with each part at its full length (D as long as the modulus, P, Q, DP, DQ and
# InverseQ half of it): a part whose leading byte is zero (about one key in forty) becomes an INTEGER with a needless zero
# byte, the library refuses the key, and the store keeps the certificate without it ("Signing key is not loaded"). The key
# is made again until no part is shorter.
for tentativa in $(seq 1 100); do
    openssl genrsa -out "$tmp/chave.pem" 2048 >/dev/null 2>&1
    partes=$( (openssl rsa -in "$tmp/chave.pem" -traditional -outform der 2>/dev/null || openssl rsa -in "$tmp/chave.pem" -outform der 2>/dev/null) |
        openssl asn1parse -inform der | awk -F: 'NR >= 5 && NR <= 10 { gsub(/ /, "", $NF); printf "%d ", length($NF) / 2 }')
    [ "$partes" = "256 128 128 128 128 128 " ] && break
done
openssl req -x509 -new -key "$tmp/chave.pem" -out "$tmp/cert.pem" -days 3650 -subj "/$assunto" \
    -addext "keyUsage=critical,digitalSignature,nonRepudiation,keyEncipherment" >/dev/null 2>&1
openssl x509 -in "$tmp/cert.pem" -outform der -out "$tmp/cert.cer"
# Mono reads only the older PKCS#12 algorithms
openssl pkcs12 -export -legacy -inkey "$tmp/chave.pem" -in "$tmp/cert.pem" -out "$tmp/cert.pfx" -passout pass:teste 2>/dev/null ||
    openssl pkcs12 -export -inkey "$tmp/chave.pem" -in "$tmp/cert.pem" -out "$tmp/cert.pfx" -passout pass:teste
certmgr -importKey -c -p teste My "$tmp/cert.pfx" >/dev/null
certmgr -add -c My "$tmp/cert.cer" >/dev/null
# the code opens the store as "MY"; Mono's store folders are case-sensitive on Linux
[ -e "$HOME/.config/.mono/certs/MY" ] || ln -s My "$HOME/.config/.mono/certs/MY"
echo "certificado.sh: test certificate '$assunto' in $loja"
