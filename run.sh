#!/bin/bash
# Starts the program: PostgreSQL on 127.0.0.1:5432 with the database "Wood" made from
# db/schema.sql and the login role zalde (password zalde, member of "SYS"), the QGIS stand-in,
# then the program under $DISPLAY, or under xvfb-run where there is none.
set -uo pipefail
cd "$(dirname "$0")"

. tools/setup.sh || exit 1
PSQL="su postgres -s /bin/sh -c"
export PGPORT=5432
if ! $PSQL "psql -tAc \"SELECT 1 FROM pg_database WHERE datname = 'Wood'\"" | grep -q 1; then
  $PSQL "psql -q -v ON_ERROR_STOP=1 -c 'CREATE DATABASE \"Wood\"'" || exit 1
  $PSQL "psql -q -v ON_ERROR_STOP=1 -d Wood -f -" < db/schema.sql >/dev/null || exit 1
fi
$PSQL "psql -q -v ON_ERROR_STOP=1 -d postgres" <<'SQL' || exit 1
DO $$ BEGIN
  IF NOT EXISTS (SELECT 1 FROM pg_roles WHERE rolname = 'zalde') THEN
    CREATE ROLE zalde LOGIN PASSWORD 'zalde' CREATEDB;
  END IF;
END $$;
GRANT "SYS" TO zalde;
SQL

dotnet build src/ZaldeTro.csproj -c Release -v q -nologo || exit 1
cd src/bin/Release/net48 || exit 1
export MONO_IOMAP=all
qgis/bin/qgis.bat "$PWD/testmap.qgs" &
qgis=$!
trap 'kill $qgis 2>/dev/null' EXIT
if [ -n "${DISPLAY:-}" ]; then
  mono ZaldeTro.exe
else
  xvfb-run -a -s "-screen 0 1280x1024x24" mono ZaldeTro.exe
fi
