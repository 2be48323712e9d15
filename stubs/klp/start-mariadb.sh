#!/usr/bin/env bash
# Starts a private MariaDB server on 127.0.0.1 in place of the monitoring system's database server:
# its own data folder, the database srdb (srdb.sql beside this file) with the table examespendentes
# (the settings tool's script), and the login klp / klp. The first start creates all of it.
# Usage: stubs/klp/start-mariadb.sh [data folder, default .mariadb] [port, default 3307]
# Stop it with: kill $(cat <data folder>/mariadb.pid)
set -e
export PATH="$PATH:/usr/sbin:/sbin"
here=$(cd "$(dirname "$0")" && pwd)
mkdir -p "${1:-.mariadb}"
dir=$(cd "${1:-.mariadb}" && pwd)
port=${2:-3307}
sql="mariadb --no-defaults --socket=$dir/mariadb.sock -uroot"
new=
if [ ! -d "$dir/data/mysql" ]; then
  mariadb-install-db --no-defaults --datadir="$dir/data" --user=root --auth-root-authentication-method=normal --skip-test-db >"$dir/install.log"
  new=1
fi
mariadbd --no-defaults --datadir="$dir/data" --user=root --bind-address=127.0.0.1 --port="$port" \
  --socket="$dir/mariadb.sock" --pid-file="$dir/mariadb.pid" --skip-name-resolve >"$dir/mariadb.log" 2>&1 &
for i in $(seq 60); do
  $sql -e "SELECT 1" >/dev/null 2>&1 && break
  sleep 0.5
done
if [ -n "$new" ]; then
  $sql -e "CREATE DATABASE srdb; CREATE USER 'klp'@'%' IDENTIFIED BY 'klp'; GRANT ALL PRIVILEGES ON *.* TO 'klp'@'%' WITH GRANT OPTION;"
  $sql srdb <"$here/srdb.sql"
  $sql srdb <"$here/../../quaraTro.Config.WinForms/script_mariadb/examespendentes.sql"
fi
echo "MariaDB on 127.0.0.1:$port (pid $(cat "$dir/mariadb.pid")): database srdb, login klp / klp"
