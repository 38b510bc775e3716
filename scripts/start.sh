#!/usr/bin/env bash
# Builds and starts the program (the Login window) with the services and database it needs.
# On the first start Login's upgrade creates dtemplate; the print templates are then added.
set -e
source "$(dirname "$0")/services.sh"
dotnet build src/ERP.csproj -nologo -v q
( for i in $(seq 120); do
    [ "$(mysql -N -e "SELECT COUNT(*) FROM erp.hy_update" 2>/dev/null)" = 18 ] && break; sleep 1; done
  [ "$(mysql -N -e "SELECT COUNT(*) FROM erp.dtemplate" 2>/dev/null)" = 0 ] && bash db/load.sh templates ) &
exec mono src/bin/Debug/net48/ERP.exe   # from the repository root, where scanner-port is
