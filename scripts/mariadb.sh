#!/usr/bin/env bash
# Starts the project's own MariaDB server on 127.0.0.1:3301 (the port and password that src/MySql.cs
# uses), with its data folder in .mariadb/ at the top of the project. Returns at once when it runs.
set -eu
top=$(cd "$(dirname "$0")/.." && pwd)
data="$top/.mariadb"
sock="$data/mariadb.sock"
sifre=$(sed -n 's/.*static string password[[:space:]]*=[[:space:]]*"\(.*\)";.*/\1/p' "$top/src/MySql.cs")
if mariadb-admin --protocol=tcp -h127.0.0.1 -P3301 -uroot -p"$sifre" ping >/dev/null 2>&1; then exit 0; fi
if [ ! -d "$data/mysql" ]; then
  mkdir -p "$data"
  mariadb-install-db --user=root --datadir="$data" --auth-root-authentication-method=socket >/dev/null 2>&1
  yeni=1
fi
/usr/sbin/mariadbd --user=root --datadir="$data" --socket="$sock" --pid-file="$data/mariadb.pid" \
  --port=3301 --bind-address=127.0.0.1 --log-error="$data/error.log" >/dev/null 2>&1 &
for i in $(seq 60); do mariadb-admin --socket="$sock" -uroot ping >/dev/null 2>&1 && break; sleep 0.5; done
if [ -n "${yeni:-}" ]; then
  mariadb --socket="$sock" -uroot -e "ALTER USER root@localhost IDENTIFIED BY '$sifre';"
fi
mariadb-admin --protocol=tcp -h127.0.0.1 -P3301 -uroot -p"$sifre" ping >/dev/null
