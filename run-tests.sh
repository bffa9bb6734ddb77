#!/usr/bin/env bash
# Prepares the PostgreSQL database from the schema, builds everything and runs all tests.
# PostgreSQL must be running on localhost:5432; run as root (or a user that may run `runuser -u postgres`).
set -euo pipefail
cd "$(dirname "$0")"
pg() { runuser -u postgres -- psql -v ON_ERROR_STOP=1 -tAq "$@"; }
pg -c "select 1 from pg_roles where rolname='telbevex'" | grep -q 1 || pg -c "create role telbevex login password 'telbevex'"
pg -c "select 1 from pg_database where datname='telbevex'" | grep -q 1 || pg -c "create database telbevex owner telbevex"
PGPASSWORD=telbevex psql -h localhost -U telbevex -d telbevex -v ON_ERROR_STOP=1 -q -f 003_TelbeVexDataSqlClient/sql/schema.sql
dotnet build TelbeVex.slnx -nologo -v q
rc=0
xvfb-run -a mono "${NUGET_PACKAGES:-$HOME/.nuget/packages}/nunit.consolerunner/3.16.3/tools/nunit3-console.exe" \
  006_TelbeVexUnitTests/bin/Debug/net48/TelbeVex.UnitTests.dll --result=TestResult.xml --noheader || rc=$?
python3 - <<'PY'
import xml.etree.ElementTree as ET
run = ET.parse("TestResult.xml").getroot()
print(f"{run.get('passed')} passed, {run.get('failed')} failed")
PY
exit $rc
