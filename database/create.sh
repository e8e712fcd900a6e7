#!/usr/bin/env bash
# Creates the company database NAME (default alsaria) through the SQL Server stand-in (stubs/SqlServer/start.sh
# must be running): the EF model's tables, then database/*.sql, then database/seed/*.sql.
set -euo pipefail
name=${1:-alsaria}
here=$(cd "$(dirname "$0")" && pwd)
dotnet "$here/../stubs/SqlServer/bin/Release/net10.0/SqlServer.dll" createdb "$name"
dotnet build "$here/Create/Create.csproj" -v q -nologo -clp:ErrorsOnly >/dev/null
mono "$here/Create/bin/Debug/net48/CreateDatabase.exe" "Data Source=127.0.0.1,1433;Initial Catalog=$name;User ID=sa;Password=sa" "$here"
echo "database $name created"
