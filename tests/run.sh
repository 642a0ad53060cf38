#!/bin/bash
# Builds the program and its tests, then runs the tests inside stubs/start.sh --no-unit (the
# machine's serial ports hidden, the modem-line shim loaded); each serial test starts its own
# stand-in of the unit.
set -eu
cd "$(dirname "$0")/.."
dotnet build tests/ZenviNor.Tests/ZenviNor.Tests.csproj -c Debug -v q -nologo -clp:ErrorsOnly
runner="$(dotnet nuget locals global-packages -l | sed 's/^global-packages: //')/xunit.runner.console/2.9.3/tools/net472/xunit.console.exe"
bash stubs/start.sh --no-unit -- mono "$runner" tests/ZenviNor.Tests/bin/Debug/net48/ZenviNor.Tests.dll "$@"
