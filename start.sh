#!/bin/bash
# Starts MariaDB and the SQL Server stand-in if they are not running, builds the program and
# opens the project form: a new project, or the saved project whose number is given.
set -euo pipefail
cd "$(dirname "$0")"
bash db/start-services.sh
dotnet build GunsmithProjects.csproj >/dev/null
exec mono bin/Debug/net48/GunsmithProjects.exe "$@"
