# Shared by test.sh and start.sh: installs and starts the services SOLMETEC runs on. Run as root.
RUN_DIR="$PWD/.run"
mkdir -p "$RUN_DIR"
STARTED=()

install_packages() {
    local missing=()
    for p in mono-complete postgresql; do
        dpkg -s "$p" >/dev/null 2>&1 || missing+=("$p")
    done
    if [ ${#missing[@]} -gt 0 ]; then
        apt-get update -q
        DEBIAN_FRONTEND=noninteractive apt-get install -y -q "${missing[@]}"
    fi
}

start_postgres() {
    local version
    version=$(ls /etc/postgresql | sort -n | tail -1)
    if ! pg_lsclusters -h | grep -q "^$version main .* online"; then
        pg_ctlcluster "$version" main start
        STARTED+=("pg_ctlcluster $version main stop")
    fi
}

# Recreates the solmetec database from the given SQL files, in order.
load_database() {
    su postgres -c "psql -q -v ON_ERROR_STOP=1" <<'SQL'
DROP DATABASE IF EXISTS solmetec WITH (FORCE);
DO $$ BEGIN
  IF NOT EXISTS (SELECT FROM pg_roles WHERE rolname = 'solmetec') THEN
    CREATE ROLE solmetec LOGIN PASSWORD 'solmetec';
  END IF;
END $$;
CREATE DATABASE solmetec OWNER solmetec;
SQL
    cat "$@" | PGPASSWORD=solmetec psql -q -v ON_ERROR_STOP=1 -h 127.0.0.1 -U solmetec solmetec >/dev/null
}

wait_for_port() {
    for _ in $(seq 1 120); do
        (echo > "/dev/tcp/127.0.0.1/$1") 2>/dev/null && return 0
        sleep 0.5
    done
    echo "nothing listens on port $1; see $RUN_DIR" >&2
    return 1
}

start_sqlserver_standin() {
    dotnet build stubs/SqlServerStandIn -nologo -v q -o "$RUN_DIR/sqlserver-standin"
    dotnet "$RUN_DIR/sqlserver-standin/SqlServerStandIn.dll" stubs/SqlServerStandIn/settings.json \
        > "$RUN_DIR/sqlserver-standin.log" 2>&1 &
    STARTED+=("kill $!")
    wait_for_port 14330
}

# Starts the VIA stand-in (built with the solution) on the given VistA data files.
start_via_standin() {
    mono stubs/ViaStandIn/bin/Debug/net48/ViaStandIn.exe "$@" > "$RUN_DIR/via-standin.log" 2>&1 &
    STARTED+=("kill $!")
    wait_for_port 8085
}

stop_services() {
    for ((i = ${#STARTED[@]} - 1; i >= 0; i--)); do
        ${STARTED[$i]} || true
    done
}
