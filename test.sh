#!/usr/bin/env bash
# Builds SOLMETEC, starts what the tests need (PostgreSQL with the schema and the test data, the
# SQL Server and VIA stand-ins, the web host) and runs every test of the solution; stops what it started.
set -euo pipefail
cd "$(dirname "$0")"
source scripts/services.sh
install_packages
start_postgres
load_database Database/*.sql */TestData/*.sql
trap stop_services EXIT
dotnet build SOLMETEC.slnx -nologo -v q
start_sqlserver_standin
start_via_standin */TestData/vista*.xml
start_web_host
dotnet test SOLMETEC.slnx --no-build -nologo "$@"
