#!/usr/bin/env bash
# Installs MariaDB when it is missing, starts it, and creates database elev45 with its user and tables.
# Safe to run twice.
set -e
cd "$(dirname "$0")"
if ! dpkg -s mariadb-server >/dev/null 2>&1; then
    apt-get update
    DEBIAN_FRONTEND=noninteractive apt-get install -y mariadb-server
fi
service mariadb start
mariadb -e "CREATE DATABASE IF NOT EXISTS elev45 CHARACTER SET utf8mb4;
    CREATE USER IF NOT EXISTS 'elev45'@'localhost' IDENTIFIED BY 'elev45';
    GRANT ALL ON elev45.* TO 'elev45'@'localhost';"
mariadb elev45 < src/elev45.sql
mariadb elev45 < stubs/nop.sql
