#!/bin/bash
# Builds the program, the stand-in service and the tests, then runs the tests under mono in Xvfb.
# The tests start the stand-in service themselves (on a free port, with a new data folder).
set -euo pipefail
cd "$(dirname "$0")/.."
export MONO_IOMAP=all
dotnet build stubs/Servico/Servico.csproj -nologo -v:q
dotnet build tests/PedidoLojas.Net.Tests/PedidoLojas.Net.Tests.csproj -nologo -v:q
PACKAGES=$(dotnet nuget locals global-packages -l | sed 's/^global-packages: //')
# Mono raises Activated, where most forms load their data, only under a window manager.
HOME=$(mktemp -d) xvfb-run -a -s "-screen 0 1366x768x24" sh -c 'openbox & sleep 1; mono "$0/xunit.runner.console/2.9.3/tools/net48/xunit.console.exe" \
    tests/PedidoLojas.Net.Tests/bin/Debug/net48/PedidoLojas.Net.Tests.dll -parallel none' "$PACKAGES"
