#!/usr/bin/env bash
# Builds everything (dotnet SDK, net48) and runs the xunit tests under Mono.
set -eu
cd "$(dirname "$0")"
dotnet build NrGw.slnx -nologo -v q
runner="${NUGET_PACKAGES:-$HOME/.nuget/packages}/xunit.runner.console/2.9.3/tools/net472/xunit.console.exe"
out=tests/bin/Debug
# The tests start gateway stand-ins themselves; the Windows command stand-ins come first on PATH.
export PATH="$PWD/stubs/bin:$PATH"
export NRGW_STUB_DIR="${NRGW_STUB_DIR:-$(mktemp -d)}"
# The CSV tests answer the tools' file dialogs, which need a display.
if [ -z "${DISPLAY:-}" ]; then
  export DISPLAY=:98
  Xvfb :98 -screen 0 1280x1024x24 >/dev/null 2>&1 &
  xvfb=$!
  trap 'kill $xvfb' EXIT
  sleep 1
fi
rc=0
mono "$runner" "$out/NrGw.Tests.dll" -xml "$out/results.xml" -noshadow || rc=$?
# One closing line in the plain form: "tests: N passed, N failed"
python3 - "$out/results.xml" <<'PY' || true
import sys, xml.etree.ElementTree as ET
a = ET.parse(sys.argv[1]).getroot().find("assembly")
print("tests: %d passed, %d failed" % (int(a.get("passed")), int(a.get("failed")) + int(a.get("errors", "0"))))
PY
exit $rc
