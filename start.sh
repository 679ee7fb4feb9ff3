#!/bin/bash
# Startet das Programm mit allen Geräte-Stellvertretern (stubs/) im Programmordner.
set -e
cd "$(dirname "$0")"; R=$PWD
dotnet build src/Miteza.csproj -v q -nologo
W=src/bin/Debug/net48
mkdir -p "$W/SDCard"
bash stubs/start-devices.sh "$W"
trap "bash $R/stubs/start-devices.sh $R/$W stop" EXIT
cd "$W"
# Ohne Fenstermanager (z. B. unter Xvfb) meldet Mono kein Activated: dann einen kleinen starten.
if ! xprop -root _NET_SUPPORTING_WM_CHECK 2>/dev/null | grep -q "window id"; then
  matchbox-window-manager -use_titlebar no & sleep 1
fi
LANG=de_DE.UTF-8 MONO_IOMAP=all LD_PRELOAD="$PWD/libptyshim.so $PWD/libcoredll.so" mono Miteza.exe
