#!/usr/bin/env bash
# Builds the solution and runs the tests (xunit console under Mono, in a virtual display).
set -euo pipefail
cd "$(dirname "$0")"
export MONO_IOMAP=all
source ./printer.sh
dotnet build ISDS.sln
runner="$HOME/.nuget/packages/xunit.runner.console/2.9.3/tools/net48/xunit.console.exe"
xvfb-run -a mono "$runner" tests/bin/Debug/net48/Tests.dll -parallel none
