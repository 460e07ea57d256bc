#!/bin/bash
# Starts MariaDB (sql_mode=MSSQL) in .data/, loads db/schema.sql, and starts the SQL Server
# stand-in on 127.0.0.1:14330. A service that already runs is left alone.
set -e
cd "$(dirname "$0")/.."
DATA="$PWD/.data"
listening() { (exec 3<>"/dev/tcp/127.0.0.1/$1") 2>/dev/null; }
wait_for() { for _ in $(seq 60); do listening "$1" && return 0; sleep 1; done; echo "port $1 did not open" >&2; return 1; }

if ! listening 3307; then
  if [ ! -d "$DATA/mysql/mysql" ]; then
    mkdir -p "$DATA/mysql"
    mariadb-install-db --user=root --datadir="$DATA/mysql" --auth-root-authentication-method=normal >"$DATA/install-db.log"
  fi
  nohup mariadbd --user=root --datadir="$DATA/mysql" --socket="$DATA/mysqld.sock" --pid-file="$DATA/mysqld.pid" \
    --bind-address=127.0.0.1 --port=3307 --sql-mode=MSSQL >"$DATA/mariadb.log" 2>&1 &
  wait_for 3307
fi
mariadb --protocol=tcp -h127.0.0.1 -P3307 -uroot <db/schema.sql

if ! listening 14330; then
  dotnet build stubs/SqlServer -o "$DATA/standin" >"$DATA/standin-build.log"
  nohup dotnet "$DATA/standin/SqlServerStandIn.dll" 14330 "Server=127.0.0.1;Port=3307;User ID=root;Database=dbo" >"$DATA/standin.log" 2>&1 &
  wait_for 14330
fi
