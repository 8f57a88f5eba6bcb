#!/usr/bin/env bash
# Brings up the database of the shop's replacement server (stubs/Server): installs MariaDB from Debian's
# packages when it is missing, starts it, and creates the dalrara database afresh from the schema and
# the seed data.
set -euo pipefail
here=$(cd "$(dirname "$0")" && pwd)
if ! command -v mariadbd >/dev/null 2>&1; then
  apt-get update -qq
  DEBIAN_FRONTEND=noninteractive apt-get install -y -qq mariadb-server >/dev/null
fi
if ! mariadb-admin ping --silent >/dev/null 2>&1; then
  service mariadb start >/dev/null
fi
for _ in $(seq 1 30); do
  mariadb-admin ping --silent >/dev/null 2>&1 && break
  sleep 1
done
mariadb <<'SQL'
DROP DATABASE IF EXISTS dalrara;
CREATE DATABASE dalrara CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci;
CREATE USER IF NOT EXISTS 'dalrara'@'localhost' IDENTIFIED BY 'dalrara';
CREATE USER IF NOT EXISTS 'dalrara'@'127.0.0.1' IDENTIFIED BY 'dalrara';
GRANT ALL ON dalrara.* TO 'dalrara'@'localhost';
GRANT ALL ON dalrara.* TO 'dalrara'@'127.0.0.1';
SQL
mariadb --default-character-set=utf8mb4 dalrara < "$here/Server/schema.sql"
mariadb --default-character-set=utf8mb4 dalrara < "$here/Server/seed.sql"
