#!/usr/bin/env bash
# Builds every project in Parts.slnx and runs every test in it. 020_CRUDApplication's test needs
# MariaDB on 127.0.0.1: it is installed from Debian's packages when missing, started, and given
# the database TestSQL.db and the user crud that the test connects as.
set -euo pipefail
cd "$(dirname "$0")"
if ! command -v mariadbd >/dev/null 2>&1; then
    apt-get update -qq
    DEBIAN_FRONTEND=noninteractive apt-get install -y -qq mariadb-server >/dev/null
fi
service mariadb start >/dev/null
mariadb -e "CREATE DATABASE IF NOT EXISTS \`TestSQL.db\`;
    CREATE USER IF NOT EXISTS 'crud'@'127.0.0.1' IDENTIFIED BY 'crud-pass';
    GRANT ALL ON \`TestSQL.db\`.* TO 'crud'@'127.0.0.1';"
dotnet build Parts.slnx
dotnet test Parts.slnx --no-build
