#!/usr/bin/env bash
# Sets up what is needed (scripts/setup.sh), builds the solution and runs all tests under Mono and Xvfb.
set -euo pipefail
cd "$(dirname "$0")/.."
bash scripts/setup.sh
export MONO_IOMAP=all
timeout 2400 xvfb-run -a dotnet test ZenmeTix.sln
