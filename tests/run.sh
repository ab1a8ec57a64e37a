#!/usr/bin/env bash
# Builds the solution and the stand-in device's LD_PRELOAD library, then runs every test under Mono
# on a virtual display, with a temporary HOME so the user's settings are left alone.
set -eu
cd "$(dirname "$0")/.."
dotnet build MelmeRo.sln -c Release -nologo -v q
gcc -shared -fPIC -o stubs/device/ptyfix.so stubs/device/ptyfix.c -ldl
home=$(mktemp -d)
runner="${NUGET_PACKAGES:-$HOME/.nuget/packages}/xunit.runner.console/2.9.3/tools/net48/xunit.console.exe"
status=0
HOME="$home" XDG_CONFIG_HOME="$home/.config" MONO_IOMAP=all xvfb-run -a env LD_PRELOAD="$PWD/stubs/device/ptyfix.so" \
  mono "$runner" tests/MelmeRo.Tests/bin/Release/net48/MelmeRo.Tests.dll -noshadow -parallel none -xml "$home/results.xml" || status=$?
python3 - "$home/results.xml" <<'PY'
import sys, xml.etree.ElementTree as ET
a = ET.parse(sys.argv[1]).getroot().find('assembly')
print(f"{int(a.get('passed'))} passed, {int(a.get('failed'))} failed, {int(a.get('skipped'))} skipped")
PY
exit $status
