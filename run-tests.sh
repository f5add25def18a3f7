#!/bin/bash
# Builds every project and runs the tests under Mono (windows under Xvfb).
# Prints the closing line "N passed, N failed"; exits non-zero when a test fails.
set -e
cd "$(dirname "$0")"
dotnet build EVDARIA.slnx -v q -nologo
NUGET=$(dotnet nuget locals global-packages -l | sed 's/^[^:]*: *//')
rm -f TestResults.xml
set +e
xvfb-run -a mono "$NUGET/xunit.runner.console/2.9.3/tools/net48/xunit.console.exe" tests/bin/Debug/net48/EVDARIA.Tests.dll -xml TestResults.xml "$@"
python3 - <<'PY'
import sys, xml.etree.ElementTree as ET
try:
    a = ET.parse("TestResults.xml").getroot().find("assembly")
    total, failed = int(a.get("total")), int(a.get("failed")) + int(a.get("errors"))
except Exception as e:
    print("0 passed, 1 failed"); sys.exit(1)
print(f"{total - failed - int(a.get('skipped'))} passed, {failed} failed")
sys.exit(1 if failed or total == 0 else 0)
PY
