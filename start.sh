#!/usr/bin/env bash
# Starts one tool under Mono: bash start.sh maintenance | kitting
# Builds it first when needed; without a display it starts Xvfb on :99. The Windows command
# stand-ins in stubs/bin come first on PATH.
set -eu
cd "$(dirname "$0")"
case "${1:-}" in
  maintenance) exe=002_NrGwMaintenance/bin/Debug/MaintenanceTool.exe ;;
  kitting) exe=001_NrGwKitting/bin/Debug/NrGwKitting.exe ;;
  *) echo "usage: bash start.sh maintenance | kitting" >&2; exit 2 ;;
esac
[ -f "$exe" ] || dotnet build NrGw.slnx -nologo -v q
if [ "$1" = kitting ]; then
  # The gateway's factory address and port (App.config) point at the stand-in on this machine.
  sed -i -e "/name=\"InitialIpAddress\"/{n;s#<value>.*</value>#<value>${NRGW_FACTORY_IP:-127.0.0.3}</value>#}" \
         -e "/name=\"InitialPortNo\"/{n;s#<value>.*</value>#<value>${NRGW_FACTORY_PORT:-58729}</value>#}" "$exe.config"
fi
if [ -z "${DISPLAY:-}" ]; then
  export DISPLAY=:99
  pgrep -f "Xvfb :99" >/dev/null || { Xvfb :99 -screen 0 1920x1080x24 >/dev/null 2>&1 & sleep 1; }
fi
export PATH="$PWD/stubs/bin:$PATH"
export FONTCONFIG_FILE="$PWD/stubs/fonts/fonts.conf"
exec mono "$exe"
