#!/bin/bash
# Starts MariaDB (sql_mode=MSSQL) in $DATA (default .data/) on $DB_PORT (default 3307), loads
# db/schema.sql, and starts the SQL Server stand-in on 127.0.0.1:$STANDIN_PORT (default 14330).
# A service that already runs is left alone.
set -e
cd "$(dirname "$0")/.."
DATA="$(realpath -m "${DATA:-.data}")" DB_PORT="${DB_PORT:-3307}" STANDIN_PORT="${STANDIN_PORT:-14330}"
listening() { (exec 3<>"/dev/tcp/127.0.0.1/$1") 2>/dev/null; }
wait_for() { for _ in $(seq 60); do listening "$1" && return 0; sleep 1; done; echo "port $1 did not open" >&2; return 1; }

if ! listening "$DB_PORT"; then
  if [ ! -d "$DATA/mysql/mysql" ]; then
    mkdir -p "$DATA/mysql"
    mariadb-install-db --user=root --datadir="$DATA/mysql" --auth-root-authentication-method=normal >"$DATA/install-db.log"
  fi
  nohup mariadbd --user=root --datadir="$DATA/mysql" --socket="$DATA/mysqld.sock" --pid-file="$DATA/mysqld.pid" \
    --bind-address=127.0.0.1 --port="$DB_PORT" --sql-mode=MSSQL >"$DATA/mariadb.log" 2>&1 &
  wait_for "$DB_PORT"
fi
mariadb --protocol=tcp -h127.0.0.1 -P"$DB_PORT" -uroot <db/schema.sql

if ! listening "$STANDIN_PORT"; then
  dotnet build stubs/SqlServer -o "$DATA/standin" >"$DATA/standin-build.log"
  nohup dotnet "$DATA/standin/SqlServerStandIn.dll" "$STANDIN_PORT" "Server=127.0.0.1;Port=$DB_PORT;User ID=root;Database=dbo" >"$DATA/standin.log" 2>&1 &
  wait_for "$STANDIN_PORT"
fi
