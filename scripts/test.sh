#!/bin/bash
# Builds everything and runs all tests under Mono; the AES test keys go to a scratch registry.
set -e
cd "$(dirname "$0")/.."
bash scripts/prepare.sh
export MONO_REGISTRY_PATH=$(mktemp -d)
dotnet test BHYT.sln --no-build
