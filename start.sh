#!/usr/bin/env bash
# Starts one tool under Mono: bash start.sh maintenance | kitting
# Builds it first when needed; without a display it starts Xvfb on :99. The Windows command
# stand-ins in stubs/bin come first on PATH.
set -eu
cd "$(dirname "$0")"
case "${1:-}" in
  maintenance) exe=002_NrGwMaintenance/bin/Debug/MaintenanceTool.exe ;;
  *) echo "usage: bash start.sh maintenance" >&2; exit 2 ;;
esac
[ -f "$exe" ] || dotnet build NrGw.slnx -nologo -v q
if [ -z "${DISPLAY:-}" ]; then
  export DISPLAY=:99
  pgrep -f "Xvfb :99" >/dev/null || { Xvfb :99 -screen 0 1920x1080x24 >/dev/null 2>&1 & sleep 1; }
fi
export PATH="$PWD/stubs/bin:$PATH"
exec mono "$exe"
