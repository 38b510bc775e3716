#!/bin/sh
# Loads the ERP database into a running MariaDB server, as root over the unix socket.
#   db/load.sh            drop and recreate database `erp` (user erp/erp on localhost and 127.0.0.1),
#                         then load schema.sql and seed.sql (the schema before Login.cs's upgrades)
#   db/load.sh templates  add the print templates (templates.sql) to `erp`; run it after the
#                         program's first start, whose upgrade (re)creates the dtemplate table
set -e
cd "$(dirname "$0")"
MYSQL="mysql --default-character-set=utf8mb4"
DB="${ERP_DB:-erp}"   # another database name for a separate copy
if [ "$1" = templates ]; then
  $MYSQL "$DB" < templates.sql
  exit 0
fi
$MYSQL <<SQL
DROP DATABASE IF EXISTS $DB;
CREATE DATABASE $DB CHARACTER SET utf8mb4 COLLATE utf8mb4_general_ci;
CREATE USER IF NOT EXISTS 'erp'@'localhost' IDENTIFIED BY 'erp';
CREATE USER IF NOT EXISTS 'erp'@'127.0.0.1' IDENTIFIED BY 'erp';
GRANT ALL PRIVILEGES ON $DB.* TO 'erp'@'localhost';
GRANT ALL PRIVILEGES ON $DB.* TO 'erp'@'127.0.0.1';
FLUSH PRIVILEGES;
SQL
$MYSQL "$DB" < schema.sql
$MYSQL "$DB" < seed.sql
