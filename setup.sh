#!/bin/bash
# Installs what GPF needs on Debian (as root) and sets up the GPF database (gpf) and the tests' database (gpf_test).
set -e
cd "$(dirname "$0")"
apt-get update
DEBIAN_FRONTEND=noninteractive apt-get install -y mono-complete xvfb xauth mdbtools unixodbc odbc-mariadb libsqliteodbc mariadb-server
service mariadb start
for db in gpf gpf_test; do
  mysql -e "CREATE DATABASE IF NOT EXISTS $db; CREATE USER IF NOT EXISTS gpf@localhost IDENTIFIED BY 'gpf'; GRANT ALL ON $db.* TO gpf@localhost;"
  mysql $db < src/My_Works/GPF2011/gpf_installer/GPF/gpf.sql
done
