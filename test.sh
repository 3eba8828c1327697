#!/usr/bin/env bash
# Builds the library, the importer, the tests and the library's example, then runs every test under Mono in a virtual display.
set -euo pipefail
cd "$(dirname "$0")"
export MONO_IOMAP=all
dotnet build tests/Tests.csproj -v q -clp:NoSummary
dotnet build example/HostExample.csproj -v q -clp:NoSummary
runner="${NUGET_PACKAGES:-$HOME/.nuget/packages}/xunit.runner.console/2.9.3/tools/net452/xunit.console.exe"
xvfb-run -a mono "$runner" tests/bin/Debug/net48/Tests.dll -noshadow "$@"
