#!/bin/bash
# Builds Lib and starts it, or with "test" runs its tests, against the SQL Server stand-in
# (stubs/SqlServer) on 127.0.0.1:14330, the port Lib.exe.config names.
set -e
cd "$(dirname "$0")"
dotnet build -nologo -v q stubs/SqlServer
dotnet build -nologo -v q Lib
db=Lib_Database.db
[ "$1" = test ] && db=$(mktemp -u --suffix .db)
dotnet stubs/SqlServer/bin/Debug/net10.0/SqlServer.dll 14330 "$db" Lib/Lib_Database.sql &
trap "kill $!" EXIT
until (exec 3<>/dev/tcp/127.0.0.1/14330) 2>/dev/null; do sleep 0.2; done
if [ "$1" = test ]; then
  dotnet test -nologo tests/Lib.Tests
else
  mono Lib/bin/Debug/net48/Lib.exe
fi
