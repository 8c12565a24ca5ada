#!/bin/bash
# Runs the example under Mono after prepare.sh's steps: bash scripts/example.sh ["text to encrypt"]
set -e
cd "$(dirname "$0")/.."
bash scripts/prepare.sh
mono examples/BHYT.Example/bin/Debug/net48/BHYT.Example.exe "$@"
