#!/usr/bin/env bash
# Builds everything (dotnet SDK, net48) and runs the xunit tests under Mono.
set -eu
cd "$(dirname "$0")"
dotnet build NrGw.slnx -nologo -v q
runner="${NUGET_PACKAGES:-$HOME/.nuget/packages}/xunit.runner.console/2.9.3/tools/net472"
out=tests/bin/Debug
# The runner runs from the tests' folder with the tests' config as its own and no AppDomain of
# its own, as the tools run: Mono reads application settings from the entry exe's config, and the
# tools find their ini files beside it.
cp "$runner"/xunit.console.exe "$runner"/xunit.runner.utility.net452.dll "$runner"/xunit.runner.reporters.net452.dll "$out"/
cp "$out"/NrGw.Tests.dll.config "$out"/xunit.console.exe.config
# The tests start gateway stand-ins themselves; the Windows command stand-ins come first on PATH.
export PATH="$PWD/stubs/bin:$PATH"
export NRGW_STUB_DIR="${NRGW_STUB_DIR:-$(mktemp -d)}"
# The CSV tests answer the tools' file dialogs, which need a display.
if [ -z "${DISPLAY:-}" ]; then
  export DISPLAY=:98
  Xvfb :98 -screen 0 1280x1024x24 >/dev/null 2>&1 &
  xvfb=$!
  trap 'kill $xvfb 2>/dev/null || true' EXIT
  sleep 1
fi
rc=0
(cd "$out" && mono xunit.console.exe NrGw.Tests.dll -xml results.xml -noappdomain) || rc=$?
# One closing line in the plain form: "tests: N passed, N failed"
python3 - "$out/results.xml" <<'PY' || true
import sys, xml.etree.ElementTree as ET
a = ET.parse(sys.argv[1]).getroot().find("assembly")
print("tests: %d passed, %d failed" % (int(a.get("passed")), int(a.get("failed")) + int(a.get("errors", "0"))))
PY
exit $rc
