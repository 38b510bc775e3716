#!/usr/bin/env bash
# Starts what the program needs on this machine, if not running yet: MariaDB (with
# lower_case_table_names=1, as the code was written for MySQL on Windows), Xvfb on :99 when no
# DISPLAY is set, and the socat pseudo-terminal pair that stands in for the serial barcode scanner
# (the program opens ./scanner-port, ScannerPortName in App.config; codes are written into ./scanner-in).
# Loads the database (db/load.sh) when it does not exist. Source it: it exports DISPLAY and MONO_IOMAP.
cd "$(dirname "${BASH_SOURCE[0]}")/.."
if [ ! -f /etc/mysql/mariadb.conf.d/99-erp.cnf ]; then
  printf '[mysqld]\nlower_case_table_names=1\n' > /etc/mysql/mariadb.conf.d/99-erp.cnf
fi
if mysqladmin ping --silent >/dev/null 2>&1 && [ "$(mysql -N -e 'SELECT @@lower_case_table_names')" != 1 ]; then
  mysqladmin shutdown; sleep 2   # started without the setting (e.g. by the package): restart with it
fi
if ! mysqladmin ping --silent >/dev/null 2>&1; then
  mysqld_safe --user=mysql > /tmp/erp-mysqld.log 2>&1 &
  for i in $(seq 60); do mysqladmin ping --silent >/dev/null 2>&1 && break; sleep 1; done
fi
mysql -e "USE erp" 2>/dev/null || bash db/load.sh
if [ -z "${DISPLAY:-}" ]; then
  pgrep -f "Xvfb :99" >/dev/null || { Xvfb :99 -screen 0 1600x1000x24 > /tmp/erp-xvfb.log 2>&1 & sleep 1; }
  export DISPLAY=:99
fi
if [ ! -e scanner-port ]; then
  socat pty,raw,echo=0,link=scanner-port pty,raw,echo=0,link=scanner-in > /tmp/erp-socat.log 2>&1 &
  sleep 1
fi
export MONO_IOMAP=all
