#!/bin/bash
# Builds the program and its tests, then runs the tests with Mono under a virtual X display.
set -euo pipefail
cd "$(dirname "$0")/.."
dotnet build tests/Prebib.Tests -v q -nologo
paketi=$(dotnet nuget locals global-packages -l | sed 's/^global-packages: //')
cd tests/Prebib.Tests/bin/Debug/net48
xvfb-run -a -s "-screen 0 1600x1000x24" \
    mono "$paketi/xunit.runner.console/2.9.3/tools/net48/xunit.console.exe" Prebib.Tests.exe -noshadow "$@"
