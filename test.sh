#!/usr/bin/env bash
# Builds the wizard, the build tool stand-in and the tests, then runs the tests under Mono in a
# virtual display. Installs Mono and Xvfb from Debian's packages where they are missing.
# Prints "N passed, N failed" and exits non-zero on any failure.
set -u
cd "$(dirname "$0")"
need=""
command -v mono >/dev/null 2>&1 || need="mono-complete"
command -v xvfb-run >/dev/null 2>&1 || need="$need xvfb xauth"
if [ -n "$need" ]; then
  apt-get update -qq && DEBIAN_FRONTEND=noninteractive apt-get install -y -qq $need >/dev/null || exit 1
fi
dotnet build tests/Tests.csproj -nologo -v q || { echo "0 passed, 1 failed"; exit 1; }
packages=$(dotnet nuget locals global-packages -l | sed 's/^global-packages: //')
results=tests/bin/results.xml
rm -f "$results"
xvfb-run -a -s "-screen 0 1280x1024x24" mono "$packages/xunit.runner.console/2.9.3/tools/net48/xunit.console.exe" \
  tests/bin/Debug/net48/Tests.dll -noshadow -parallel none -xml "$results"
code=$?
python3 - "$results" "$code" <<'PY'
import sys, xml.etree.ElementTree as ET
try:
    a = ET.parse(sys.argv[1]).getroot().find("assembly")
    total, failed = int(a.get("total")), int(a.get("failed")) + int(a.get("errors"))
    passed = int(a.get("passed"))
except Exception:
    passed, failed = 0, 1
if sys.argv[2] != "0" and failed == 0:
    failed = 1
print(f"{passed} passed, {failed} failed")
sys.exit(1 if failed else 0)
PY
