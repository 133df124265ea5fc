#!/usr/bin/env bash
# Sets up DalnoLia's database on this machine, as root: installs MariaDB where it is missing,
# starts it, creates the database dalnolia and its user, creates the tables from the mappings
# (DalnoLia.SchemaExport) and loads db/seed.sql. Existing data is dropped.
set -euo pipefail
cd "$(dirname "$0")/.."
if ! dpkg -s mariadb-server >/dev/null 2>&1; then
  apt-get update
  DEBIAN_FRONTEND=noninteractive apt-get install -y mariadb-server
fi
mysqladmin ping --silent 2>/dev/null || service mariadb start
mysql -e "CREATE DATABASE IF NOT EXISTS dalnolia;
  CREATE USER IF NOT EXISTS 'dalnolia'@'localhost' IDENTIFIED BY 'dalnolia';
  GRANT ALL ON dalnolia.* TO 'dalnolia'@'localhost';"
dotnet run --project DalnoLia.SchemaExport
mysql dalnolia < db/seed.sql
