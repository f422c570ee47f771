#!/bin/sh
# Installs MariaDB where it is missing, starts it, and makes the database Izlozba afresh from src/Izlozba.sql.
set -e
cd "$(dirname "$0")/.."
[ -x /usr/sbin/mariadbd ] || { apt-get update -qq; DEBIAN_FRONTEND=noninteractive apt-get install -y -qq mariadb-server >/dev/null; }
mariadb-admin ping >/dev/null 2>&1 || /etc/init.d/mariadb start >/dev/null
mariadb -e "DROP DATABASE IF EXISTS Izlozba; CREATE DATABASE Izlozba CHARACTER SET utf8mb4;
	CREATE USER IF NOT EXISTS izlozba@localhost IDENTIFIED BY 'izlozba'; GRANT ALL ON Izlozba.* TO izlozba@localhost;"
mariadb Izlozba < src/Izlozba.sql
