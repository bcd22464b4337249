#!/usr/bin/env bash
# Shared setup of test.sh and start.sh: installs what is missing, starts MariaDB on 127.0.0.1, builds.
# Sourced, not run.

ROOT="$(cd "$(dirname "${BASH_SOURCE[0]}")/.." && pwd)"
export MONO_IOMAP=all
# Database account that the tests and the stand-ins use (settings, not part of the program).
export ENTERPRISE_DB_HOST="${ENTERPRISE_DB_HOST:-127.0.0.1}"
export ENTERPRISE_DB_PORT="${ENTERPRISE_DB_PORT:-3306}"
export ENTERPRISE_DB_USER="${ENTERPRISE_DB_USER:-enterprise}"
export ENTERPRISE_DB_PASSWORD="${ENTERPRISE_DB_PASSWORD:-enterprise}"

as_root() {
    if [ "$(id -u)" = 0 ]; then "$@"; else sudo "$@"; fi
}

install_missing() {
    local need=()
    command -v mono >/dev/null 2>&1 && [ -e /usr/lib/mono/4.5/csc.exe -o -e /usr/lib/mono/4.5/mcs.exe ] || need+=(mono-complete)
    command -v xvfb-run >/dev/null 2>&1 || need+=(xvfb xauth)
    command -v mariadbd >/dev/null 2>&1 || [ -x /usr/sbin/mariadbd ] || need+=(mariadb-server)
    command -v xsltproc >/dev/null 2>&1 || need+=(xsltproc)
    # the offline store (stubs/DevExpress.Xpo on SQLite) binds the system's libsqlite3
    ldconfig -p 2>/dev/null | grep -q 'libsqlite3\.so\.0' || need+=(libsqlite3-0)
    # the reports name Arial: Liberation Sans has its metrics, so their labels wrap as designed
    fc-list 2>/dev/null | grep -q 'Liberation Sans' || need+=(fonts-liberation)
    if [ ${#need[@]} -gt 0 ]; then
        echo "== installing: ${need[*]}"
        as_root apt-get update -q
        DEBIAN_FRONTEND=noninteractive as_root apt-get install -y -q "${need[@]}"
    fi
    if ! command -v dotnet >/dev/null 2>&1; then
        echo "the .NET SDK (dotnet) is needed on PATH" >&2
        return 1
    fi
}

start_mariadb() {
    # Table names are case-insensitive, as on the Windows servers the program was written for: its SQL
    # names one table both `Item` and `item`.
    if [ ! -f /etc/mysql/mariadb.conf.d/99-enterprise.cnf ]; then
        as_root mkdir -p /etc/mysql/mariadb.conf.d
        printf '[mysqld]\nlower_case_table_names=1\nbind-address=127.0.0.1\n' \
            | as_root tee /etc/mysql/mariadb.conf.d/99-enterprise.cnf >/dev/null
    fi
    if as_root mysqladmin ping >/dev/null 2>&1 \
        && [ "$(as_root mysql -N -e 'SELECT @@lower_case_table_names')" != 1 ]; then
        echo "== restarting MariaDB with case-insensitive table names"
        as_root mysqladmin shutdown
        sleep 2
    fi
    if ! as_root mysqladmin ping >/dev/null 2>&1; then
        echo "== starting MariaDB on 127.0.0.1"
        as_root mkdir -p /run/mysqld
        as_root chown mysql:mysql /run/mysqld 2>/dev/null || true
        if [ ! -d /var/lib/mysql/mysql ]; then
            as_root mariadb-install-db --user=mysql --datadir=/var/lib/mysql >/dev/null
        fi
        as_root sh -c "nohup mariadbd --user=mysql --port=$ENTERPRISE_DB_PORT >/tmp/mariadb.log 2>&1 &"
        for _ in $(seq 1 60); do
            as_root mysqladmin ping >/dev/null 2>&1 && break
            sleep 1
        done
    fi
    as_root mysql -e "CREATE USER IF NOT EXISTS '$ENTERPRISE_DB_USER'@'127.0.0.1' IDENTIFIED BY '$ENTERPRISE_DB_PASSWORD';
        CREATE USER IF NOT EXISTS '$ENTERPRISE_DB_USER'@'localhost' IDENTIFIED BY '$ENTERPRISE_DB_PASSWORD';
        GRANT ALL PRIVILEGES ON *.* TO '$ENTERPRISE_DB_USER'@'127.0.0.1' WITH GRANT OPTION;
        GRANT ALL PRIVILEGES ON *.* TO '$ENTERPRISE_DB_USER'@'localhost' WITH GRANT OPTION;"
}

build_solution() {
    echo "== building the solution"
    (cd "$ROOT" && dotnet build Enterprise.sln -nologo -v:m)
}

nuget_packages() {
    dotnet nuget locals global-packages -l | sed 's/^global-packages: //'
}
