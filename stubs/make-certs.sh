#!/usr/bin/env bash
# Test certificates for the operator stand-in and the client (RSA, made with openssl): a CA and one
# certificate per seed user, with the subject fields the client reads (SN, G, T, O, E, INN, OGRN, ...).
# Writes stubs/certs/<name>.cer (DER), .pfx (password below) and .key, and puts them into Mono's stores:
# the CA into Trust, every user's certificate and key into CurrentUser/My, except a-nocert (a user whose
# certificate the server lists but the store lacks) and operator (the stand-in's own signer).
# Certificates already made are kept; `make-certs.sh --new` makes them all again.
set -e
cd "$(dirname "$0")"
OUT=certs
PWD_PFX=test
if [ "$1" = "--new" ]; then
    # Mono keeps each certificate as a DER file: drop the ones made here before.
    for f in "$OUT"/*.cer; do
        for s in "$HOME"/.config/.mono/certs/{My,Trust}/*.cer; do [ -e "$s" ] && cmp -s "$f" "$s" && rm -f "$s"; done
    done
    rm -rf "$OUT"
fi
mkdir -p "$OUT"

cat > "$OUT/ext.cnf" <<'CNF'
[user]
basicConstraints = CA:FALSE
keyUsage = critical, digitalSignature, nonRepudiation, keyEncipherment
extendedKeyUsage = clientAuth, emailProtection
subjectKeyIdentifier = hash
authorityKeyIdentifier = keyid
CNF

if [ ! -e "$OUT/ca.cer" ]; then
    openssl req -x509 -new -newkey rsa:2048 -nodes -days 3650 -utf8 -keyout "$OUT/ca.key" -out "$OUT/ca.pem" \
        -subj "/C=RU/O=Тестовый удостоверяющий центр/CN=Тестовый УЦ" \
        -addext "basicConstraints=critical,CA:TRUE" -addext "keyUsage=critical,keyCertSign,cRLSign" 2>/dev/null
    openssl x509 -in "$OUT/ca.pem" -outform DER -out "$OUT/ca.cer"
fi
# An empty CRL of the CA: Mono's chain check (006 verifies the signer's chain) wants the revocation status.
if [ ! -e "$OUT/ca.crl" ]; then
    : > "$OUT/index.txt"
    cat > "$OUT/ca.cnf" <<CNF
[ca]
default_ca = test_ca
[test_ca]
database = $OUT/index.txt
default_md = sha256
default_crl_days = 36500
crl_extensions = crl_ext
[crl_ext]
authorityKeyIdentifier = keyid:always
CNF
    openssl ca -config "$OUT/ca.cnf" -gencrl -keyfile "$OUT/ca.key" -cert "$OUT/ca.pem" -out "$OUT/ca.crl.pem" 2>/dev/null
    openssl crl -in "$OUT/ca.crl.pem" -outform DER -out "$OUT/ca.crl"
fi

# An RSA key whose private integers have their full length: Mono pairs a key with its certificate only
# then (openssl drops leading zero bytes, about one key in fifteen).
new_key() {
    while :; do
        openssl genrsa -traditional -out "$1" 2048 2>/dev/null
        openssl rsa -in "$1" -traditional -outform DER 2>/dev/null | openssl asn1parse -inform DER | awk '
            /INTEGER/ { n++; match($0, / l= *[0-9]+/); s = substr($0, RSTART, RLENGTH); gsub(/[^0-9]/, "", s); l[n] = s + 0 }
            END { exit (l[4] < 256 || l[5] < 128 || l[6] < 128 || l[7] < 128 || l[8] < 128 || l[9] < 128) }' && break
    done
}

# name | surname | given names | title | organisation | e-mail | INN (12 digits) | OGRN | city
users="a-admin|Иванов|Иван Иванович|Генеральный директор|ООО \"Альфа\"|a.admin@alfa.example|007701000001|1027700000001|Москва
a-clerk|Петрова|Анна Сергеевна|Бухгалтер|ООО \"Альфа\"|a.clerk@alfa.example|007701000001|1027700000001|Москва
a-nocert|Сидоров|Олег Павлович|Менеджер|ООО \"Альфа\"|a.nocert@alfa.example|007701000001|1027700000001|Москва
b-admin|Смирнов|Пётр Алексеевич|Директор|ООО \"Бета\"|b.admin@beta.example|005001000002|1025000000002|Балашиха
b-clerk|Кузнецова|Мария Игоревна|Бухгалтер|ООО \"Бета\"|b.clerk@beta.example|005001000002|1025000000002|Балашиха
b-new|Новиков|Денис Андреевич|Экономист|ООО \"Бета\"|b.new@beta.example|005001000002|1025000000002|Балашиха
operator|Операторов|Олег Олегович|Администратор|Оператор ЭДО (стенд)|operator@edo.example|007700000000|1027700000000|Москва"

while IFS='|' read -r name sn g t o e inn ogrn city; do
    if [ ! -e "$OUT/$name.cer" ]; then
        new_key "$OUT/$name.key"
        openssl req -new -key "$OUT/$name.key" -utf8 -out "$OUT/$name.csr" \
            -subj "/C=RU/L=$city/O=$o/title=$t/SN=$sn/GN=$g/CN=$sn $g/emailAddress=$e/1.2.643.3.131.1.1=$inn/1.2.643.100.1=$ogrn" 2>/dev/null
        openssl x509 -req -in "$OUT/$name.csr" -CA "$OUT/ca.pem" -CAkey "$OUT/ca.key" -CAcreateserial -days 1825 \
            -extfile "$OUT/ext.cnf" -extensions user -out "$OUT/$name.pem" 2>/dev/null
        openssl x509 -in "$OUT/$name.pem" -outform DER -out "$OUT/$name.cer"
        # Mono reads only the older PKCS#12 ciphers.
        openssl pkcs12 -export -in "$OUT/$name.pem" -inkey "$OUT/$name.key" -name "$sn $g" \
            -keypbe PBE-SHA1-3DES -certpbe PBE-SHA1-3DES -macalg sha1 -passout "pass:$PWD_PFX" -out "$OUT/$name.pfx"
        rm -f "$OUT/$name.csr"
    fi
done <<< "$users"

certmgr -add -c Trust "$OUT/ca.cer" >/dev/null
certmgr -add -c -m Trust "$OUT/ca.cer" >/dev/null 2>&1 || true
certmgr -add -crl Trust "$OUT/ca.crl" >/dev/null
for f in "$OUT"/*.pfx; do
    name=$(basename "$f" .pfx)
    hash=$(openssl x509 -inform DER -in "$OUT/$name.cer" -noout -fingerprint -sha1 | sed 's/.*=//; s/://g')
    echo "$name $hash"
    case "$name" in a-nocert|operator) continue ;; esac
    certmgr -add -c -p "$PWD_PFX" My "$f" >/dev/null
    certmgr -importKey -c -p "$PWD_PFX" My "$f" >/dev/null
done
