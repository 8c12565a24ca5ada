#!/bin/bash
# Installs what is missing from Debian's packages, starts MariaDB with the project's database,
# then restores and builds the whole solution. test.sh and example.sh start with it.
set -e
cd "$(dirname "$0")/.."
missing=""
command -v mono >/dev/null || missing="$missing mono-complete"
command -v mariadbd >/dev/null || missing="$missing mariadb-server"
if [ -n "$missing" ]; then
  apt-get update -qq
  DEBIAN_FRONTEND=noninteractive apt-get install -y -qq $missing >/dev/null
fi
bash scripts/mariadb.sh
dotnet build BHYT.sln -nologo -v:q
