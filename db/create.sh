#!/bin/bash
# Creates the program's database on the local PostgreSQL: the role mestre (password mestre, LOGIN) and the
# database mestre owned by it, then loads db/schema.sql and db/seed.sql (stopping at the first error).
#   bash db/create.sh           makes the role and the database where they are missing (an existing database is kept)
#   bash db/create.sh --fresh   drops the database and makes it anew
# Runs psql as the postgres OS user (runuser, or su); the connection the program uses is in app.config.
set -euo pipefail

here="$(cd "$(dirname "$0")" && pwd)"
# the database named in the program's connection string (app.config)
db="$(grep -o 'Database=[A-Za-z0-9_]*' "$here/../app.config" | head -1 | cut -d= -f2)"
db="${db:-mestre}"
fresh=0
[ "${1:-}" = "--fresh" ] && fresh=1

as_postgres() {
    if [ "$(id -un)" = "postgres" ]; then "$@"
    elif command -v runuser >/dev/null 2>&1 && [ "$(id -u)" = "0" ]; then runuser -u postgres -- "$@"
    else su postgres -c "$(printf '%q ' "$@")"
    fi
}
psql_pg() { as_postgres psql -X -q -v ON_ERROR_STOP=1 "$@"; }

# The server must be running (Debian's cluster; started here when it is down).
if ! as_postgres pg_isready -q; then
    if command -v pg_lsclusters >/dev/null 2>&1; then
        pg_lsclusters -h | while read -r ver name _; do pg_ctlcluster "$ver" "$name" start || true; done
    else
        service postgresql start || true
    fi
    for _ in $(seq 1 30); do as_postgres pg_isready -q && break; sleep 1; done
fi
as_postgres pg_isready -q || { echo "db/create.sh: PostgreSQL is not running" >&2; exit 1; }

# Role mestre
if [ "$(psql_pg -d postgres -tAc "SELECT 1 FROM pg_roles WHERE rolname = 'mestre'")" != "1" ]; then
    psql_pg -d postgres -c "CREATE ROLE mestre LOGIN PASSWORD 'mestre'"
else
    psql_pg -d postgres -c "ALTER ROLE mestre LOGIN PASSWORD 'mestre'"
fi

exists="$(psql_pg -d postgres -tAc "SELECT 1 FROM pg_database WHERE datname = '$db'")"
if [ "$exists" = "1" ] && [ "$fresh" = "1" ]; then
    psql_pg -d postgres -c "SELECT pg_terminate_backend(pid) FROM pg_stat_activity WHERE datname = '$db' AND pid <> pg_backend_pid()" >/dev/null
    psql_pg -d postgres -c "DROP DATABASE $db"
    exists=""
fi
if [ "$exists" = "1" ]; then
    echo "db/create.sh: database $db already exists (use --fresh to make it anew)"
    exit 0
fi

psql_pg -d postgres -c "CREATE DATABASE $db OWNER mestre ENCODING 'UTF8' TEMPLATE template0"
# The program runs in pt-BR and sends dates as dd/MM/yyyy text (DateTime.ToString()): day before month.
psql_pg -d postgres -c "ALTER DATABASE $db SET datestyle TO 'ISO, DMY'"
# Loaded as the role mestre, so that it owns the tables and sequences.
{ echo "SET ROLE mestre;"; cat "$here/schema.sql"; } | psql_pg -d "$db"
{ echo "SET ROLE mestre;"; cat "$here/seed.sql"; } | psql_pg -d "$db"
echo "db/create.sh: database $db created and loaded"

# The accounting database that the NF-e monitor writes each authorized note to (setting SettingConexaoContabilidade):
# prosolnfe, table notas with the columns nota_eletronica.InsereNotaContabilidade names; kept when it exists.
if [ "$(psql_pg -d postgres -tAc "SELECT 1 FROM pg_database WHERE datname = 'prosolnfe'")" != "1" ]; then
    psql_pg -d postgres -c "CREATE DATABASE prosolnfe OWNER mestre ENCODING 'UTF8' TEMPLATE template0"
    psql_pg -d postgres -c "ALTER DATABASE prosolnfe SET datestyle TO 'ISO, DMY'"
fi
{ echo "SET ROLE mestre;"; echo "CREATE TABLE IF NOT EXISTS notas (record_id serial PRIMARY KEY, nome text, tipo integer, nota integer, xml text,
    data timestamp, chavenfe text, tempo integer, cnpjdest text, nomedest text, valornfe numeric(15,2), numeronfe integer, emissao timestamp, versao text);"; } |
    psql_pg -d prosolnfe
# The company's test certificate in the current user's store (stands in for its A1 certificate; see stubs/certificado/)
bash "$here/../stubs/certificado/certificado.sh"
