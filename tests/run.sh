#!/bin/bash
# Builds the program, the stand-in service and the tests, then runs the tests under mono in Xvfb.
# The tests start the stand-in service themselves (on a free port, with a new data folder).
set -euo pipefail
cd "$(dirname "$0")/.."
export MONO_IOMAP=all
dotnet build stubs/Servico/Servico.csproj -nologo -v:q
dotnet build tests/PedidoLojas.Net.Tests/PedidoLojas.Net.Tests.csproj -nologo -v:q
PACKAGES=$(dotnet nuget locals global-packages -l | sed 's/^global-packages: //')
RESULTS=$(mktemp --suffix=.xml)
# Mono raises Activated, where most forms load their data, only under a window manager.
# Mono may crash, or hang in its crash report, while it frees fonts at exit after the last test:
# the run is bounded in time, and the results file, written when the tests end, decides.
HOME=$(mktemp -d) xvfb-run -a -s "-screen 0 1366x768x24" sh -c 'openbox & sleep 1; timeout -k 30 1200 mono "$0/xunit.runner.console/2.9.3/tools/net48/xunit.console.exe" \
    tests/PedidoLojas.Net.Tests/bin/Debug/net48/PedidoLojas.Net.Tests.dll -parallel none -xml "$1"' "$PACKAGES" "$RESULTS" || true
python3 -c 'import sys, xml.etree.ElementTree as E
a = E.parse(sys.argv[1]).getroot().find("assembly")
print("total", a.get("total"), "failed", a.get("failed"), "errors", a.get("errors"))
sys.exit(0 if int(a.get("total")) > 0 and a.get("failed") == "0" and a.get("errors") == "0" else 1)' "$RESULTS"
