#!/bin/bash
# Installs what the program needs on a clean Debian machine and starts PostgreSQL on
# 127.0.0.1:5432 (Debian's cluster). Sourced by test.sh and run.sh.
need=()
command -v mono >/dev/null || need+=(mono-devel)
[ -e /usr/lib/mono/4.5/System.Windows.Forms.dll ] || need+=(libmono-system-windows-forms4.0-cil)
ldconfig -p | grep -c libgdiplus >/dev/null || need+=(libgdiplus)
command -v xvfb-run >/dev/null || need+=(xvfb)
command -v xauth >/dev/null || need+=(xauth)
ls /usr/lib/postgresql/*/bin/initdb >/dev/null 2>&1 || need+=(postgresql)
ls /usr/share/postgresql/*/extension/postgis.control >/dev/null 2>&1 || need+=(postgresql-postgis)
command -v mdb-export >/dev/null || need+=(mdbtools)
command -v python3 >/dev/null || need+=(python3)
[ -e /usr/share/fonts/truetype/dejavu/DejaVuSans.ttf ] || need+=(fonts-dejavu-core)
if [ ${#need[@]} -gt 0 ]; then
  apt-get update -qq && DEBIAN_FRONTEND=noninteractive apt-get install -y -qq --no-install-recommends "${need[@]}" >/dev/null || exit 1
fi

# PostgreSQL on 127.0.0.1:5432 (Debian's cluster)
ver=$(ls /usr/lib/postgresql | sort -V | tail -1)
pg_lsclusters -h | grep -q "^$ver main" || pg_createcluster "$ver" main >/dev/null
pg_lsclusters -h | grep "^$ver main" | grep -q online || pg_ctlcluster "$ver" main start || exit 1
# New databases made by the program (База → Новая база) run db/schema.sql as the login: postgis is not a trusted
# extension, so they take both extensions from template1.
su postgres -s /bin/sh -c "psql -q -v ON_ERROR_STOP=1 -d template1" <<'SQL' || exit 1
CREATE EXTENSION IF NOT EXISTS "uuid-ossp";
CREATE EXTENSION IF NOT EXISTS postgis;
SQL
