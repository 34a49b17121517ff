#!/bin/bash
# Builds the program and runs its tests against a test database made from db/schema.sql.
# On a clean Debian machine it first installs what is missing. Prints "N passed, N failed".
set -uo pipefail
cd "$(dirname "$0")"

need=()
command -v mono >/dev/null || need+=(mono-devel)
[ -e /usr/lib/mono/4.5/System.Windows.Forms.dll ] || need+=(libmono-system-windows-forms4.0-cil)
ldconfig -p | grep -c libgdiplus >/dev/null || need+=(libgdiplus)
command -v xvfb-run >/dev/null || need+=(xvfb)
command -v xauth >/dev/null || need+=(xauth)
ls /usr/lib/postgresql/*/bin/initdb >/dev/null 2>&1 || need+=(postgresql)
ls /usr/share/postgresql/*/extension/postgis.control >/dev/null 2>&1 || need+=(postgis)
command -v mdb-export >/dev/null || need+=(mdbtools)
fc-list 2>/dev/null | grep -ci dejavu >/dev/null || need+=(fonts-dejavu-core)
if [ ${#need[@]} -gt 0 ]; then
  apt-get update -qq && DEBIAN_FRONTEND=noninteractive apt-get install -y -qq --no-install-recommends "${need[@]}" >/dev/null || exit 1
fi

# PostgreSQL on 127.0.0.1:5432 (Debian's cluster)
ver=$(ls /usr/lib/postgresql | sort -V | tail -1)
pg_lsclusters -h | grep -q "^$ver main" || pg_createcluster "$ver" main >/dev/null
pg_lsclusters -h | grep "^$ver main" | grep -q online || pg_ctlcluster "$ver" main start || exit 1
PSQL="su postgres -s /bin/sh -c"
DB=${ZALDETRO_TEST_DBNAME:-zaldetro_test}
export PGPORT=5432
$PSQL "psql -q -v ON_ERROR_STOP=1 -d postgres" <<SQL || exit 1
DROP DATABASE IF EXISTS $DB;
CREATE DATABASE $DB;
DO \$\$ BEGIN
  IF NOT EXISTS (SELECT 1 FROM pg_roles WHERE rolname = 'zaldetest') THEN
    CREATE ROLE zaldetest LOGIN PASSWORD 'zaldetest' CREATEDB;
  END IF;
END \$\$;
SQL
# New databases made by the program (NewDb, issue 9) run db/schema.sql as the login: postgis is not a trusted
# extension, so they take both extensions from template1.
$PSQL "psql -q -v ON_ERROR_STOP=1 -d template1" <<SQL || exit 1
CREATE EXTENSION IF NOT EXISTS "uuid-ossp";
CREATE EXTENSION IF NOT EXISTS postgis;
SQL
$PSQL "psql -q -v ON_ERROR_STOP=1 -d $DB -f -" < db/schema.sql >/dev/null || exit 1
$PSQL "psql -q -v ON_ERROR_STOP=1 -d postgres -c 'GRANT \"SYS\" TO zaldetest'" || exit 1
export ZALDETRO_TEST_DB="HOST=127.0.0.1;PORT=5432;USER ID=zaldetest;PASSWORD=zaldetest;DATABASE=$DB;COMMANDTIMEOUT=360;TIMEOUT=60"
export MONO_IOMAP=all

dotnet build tests/ZaldeTro.Tests/ZaldeTro.Tests.csproj -c Release -v q -nologo || { echo "0 passed, 1 failed"; exit 1; }
rm -f tests/results.trx
xvfb-run -a -s "-screen 0 1280x1024x24" dotnet test tests/ZaldeTro.Tests/ZaldeTro.Tests.csproj -c Release --no-build \
  --logger "trx;LogFileName=$PWD/tests/results.trx" --logger "console;verbosity=normal"
rc=$?
c=$(grep -o '<Counters[^>]*>' tests/results.trx 2>/dev/null)
p=$(sed -nE 's/.* passed="([0-9]+)".*/\1/p' <<<"$c"); f=$(sed -nE 's/.* failed="([0-9]+)".*/\1/p' <<<"$c")
[ -n "$c" ] || f=1
echo "${p:-0} passed, ${f:-0} failed"
[ "$rc" -eq 0 ] && [ "${f:-0}" -eq 0 ] && [ "${p:-0}" -gt 0 ]
