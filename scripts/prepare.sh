#!/bin/bash
# Installs what is missing from Debian's packages, then restores and builds the whole solution.
# test.sh and example.sh start with it.
set -e
cd "$(dirname "$0")/.."
if ! command -v mono >/dev/null; then
  apt-get update -qq
  DEBIAN_FRONTEND=noninteractive apt-get install -y -qq mono-complete >/dev/null
fi
dotnet build BHYT.sln
