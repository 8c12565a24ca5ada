#!/bin/bash
# Starts MariaDB on 127.0.0.1:3306 unless it is up, then creates the database bhyt, its user
# bhyt (password bhyt) and the tables of BHYT.Server/BHYTModel.sql. Safe to run again.
set -e
cd "$(dirname "$0")/.."
data=/var/lib/bhyt-mariadb
sock=/run/mysqld/bhyt.sock
if ! mariadb-admin --socket=$sock ping >/dev/null 2>&1; then
  [ -d $data/mysql ] || mariadb-install-db --user=mysql --datadir=$data >/dev/null 2>&1
  mkdir -p /run/mysqld && chown mysql /run/mysqld
  # the old modes let MySql.Data 6.9 read MariaDB's character sets
  nohup mariadbd --no-defaults --user=mysql --datadir=$data --socket=$sock --bind-address=127.0.0.1 --port=3306 --skip-name-resolve \
    --character-set-server=utf8mb4 --old-mode=UTF8_IS_UTF8MB3,NO_NULL_COLLATION_IDS >$data.log 2>&1 &
  for i in $(seq 60); do mariadb-admin --socket=$sock ping >/dev/null 2>&1 && break; sleep 1; done
fi
mariadb --socket=$sock -u root <<'SQL'
CREATE DATABASE IF NOT EXISTS bhyt CHARACTER SET utf8mb4;
CREATE USER IF NOT EXISTS 'bhyt'@'127.0.0.1' IDENTIFIED VIA mysql_native_password USING PASSWORD('bhyt');
GRANT ALL ON bhyt.* TO 'bhyt'@'127.0.0.1';
SQL
mariadb --socket=$sock -u root bhyt < BHYT.Server/BHYTModel.sql
