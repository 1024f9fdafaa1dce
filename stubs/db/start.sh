#!/usr/bin/env bash
# Stand-in for the pharmacy's business database server: starts Debian's MariaDB on 127.0.0.1
# and loads pharmacy.sql (its tables, made-up rows and the program's read-only login).
set -e
here=$(cd "$(dirname "$0")" && pwd)
mariadb -e 'select 1' >/dev/null 2>&1 || service mariadb start >/dev/null
mariadb < "$here/pharmacy.sql"
