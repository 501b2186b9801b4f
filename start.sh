#!/usr/bin/env bash
# Starts SOLMETEC for a person on 127.0.0.1:8080 with the sample data: PostgreSQL, the SQL Server
# and VIA stand-ins and the web host. Ctrl-C stops everything it started.
set -euo pipefail
cd "$(dirname "$0")"
source scripts/services.sh
install_packages
start_postgres
load_database Database/*.sql stubs/SqlServerStandIn/SampleData/*.sql
trap stop_services EXIT
dotnet build SOLMETEC.slnx -nologo -v q
start_sqlserver_standin
start_via_standin stubs/ViaStandIn/SampleData/vista.xml
start_web_host
cat <<'TEXT'

SOLMETEC is running at http://127.0.0.1:8080/

Signed in as REGION07\CLINICIAN1 (stations 544 and 528). To be someone else, open
  http://127.0.0.1:8080/Help/About?signInAs=REGION02\CLERK1
VIA access/verify codes: CLIN544 / CLIN544! (station 544), CLIN528 / CLIN528! (station 528).
Sample patients: SSN 666010001 (544 and 528), 666010002 (544), 666020001 (528).
Logs are in .run/. Press Ctrl-C to stop.
TEXT
while true; do sleep 3600; done
