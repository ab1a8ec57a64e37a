#!/usr/bin/env bash
# Starts MelmeRo under Mono with the stand-in pager programmer (stubs/device) as COM3, building first
# if needed. Usage: ./start.sh [TableGenie|BeachButler|Pronto] [stand-in options such as --version 1.3.0]
set -eu
cd "$(dirname "$0")"
bin=MelmeRo/bin/Release/net48
[ -f "$bin/MelmeRo.exe" ] || dotnet build MelmeRo.sln -c Release -nologo -v q
[ -f stubs/device/ptyfix.so ] || gcc -shared -fPIC -o stubs/device/ptyfix.so stubs/device/ptyfix.c -ldl
cd "$bin"
python3 -u ../../../../stubs/device/pager_programmer.py "${@:-TableGenie}" &
device=$!
trap 'kill $device 2>/dev/null' EXIT
sleep 1
LD_PRELOAD="$OLDPWD/stubs/device/ptyfix.so" MONO_IOMAP=all mono MelmeRo.exe
