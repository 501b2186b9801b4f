# Shared by test.sh and start.sh: installs and starts the services SOLMETEC runs on. Run as root.
RUN_DIR="$PWD/.run"
mkdir -p "$RUN_DIR"
STARTED=()

install_packages() {
    local missing=()
    for p in mono-complete postgresql nginx-light mono-fastcgi-server4 wkhtmltopdf curl; do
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

# Serves the web root SOLMETEC.WebUI (built with the solution) through fastcgi-mono-server4
# behind nginx on 127.0.0.1:8080.
start_web_host() {
    local web="$PWD/SOLMETEC.WebUI" conf="$RUN_DIR/nginx"
    mkdir -p "$conf/tmp"
    cat > "$conf/nginx.conf" <<CONF
user root;
pid $conf/nginx.pid;
error_log $conf/error.log;
events {}
http {
    access_log $conf/access.log;
    client_body_temp_path $conf/tmp/body;
    fastcgi_temp_path $conf/tmp/fastcgi;
    proxy_temp_path $conf/tmp/proxy;
    uwsgi_temp_path $conf/tmp/uwsgi;
    scgi_temp_path $conf/tmp/scgi;
    client_max_body_size 60m;
    server {
        listen 127.0.0.1:8080;
        root $web;
        location / {
            include /etc/nginx/fastcgi_params;
            fastcgi_param PATH_INFO "";
            fastcgi_param SCRIPT_FILENAME \$document_root\$fastcgi_script_name;
            fastcgi_read_timeout 300;
            fastcgi_pass 127.0.0.1:9000;
        }
    }
}
CONF
    MONO_IOMAP=all fastcgi-mono-server4 /applications=/:"$web" /socket=tcp:127.0.0.1:9000 > "$RUN_DIR/web.log" 2>&1 &
    STARTED+=("kill $!")
    wait_for_port 9000
    nginx -c "$conf/nginx.conf"
    STARTED+=("nginx -c $conf/nginx.conf -s stop")
    wait_for_port 8080
    # The first request starts the application and compiles the views.
    curl -s -o /dev/null --max-time 300 http://127.0.0.1:8080/Help/About || true
}

stop_services() {
    for ((i = ${#STARTED[@]} - 1; i >= 0; i--)); do
        ${STARTED[$i]} || true
    done
}
