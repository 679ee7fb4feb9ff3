#!/bin/bash
# Baut und testet wie auf dem Gerät: Xvfb mit 320x240, Fenstermanager (sonst kein Activated unter
# Mono), deutsches Gebietsschema, der pty-Shim, mit dem Mono die seriellen Ports öffnen kann, und
# stubs/coredll als Uhr des Prozesses (DateTime.Now ist die mit SetLocalTime gestellte Geräteuhr).
set -e
cd "$(dirname "$0")"
dotnet build Miteza.sln
B=$PWD/tests/Miteza.Tests/bin/Debug/net48
gcc -shared -fPIC -o "$B/libptyshim.so" stubs/ptyshim/ptyshim.c -ldl
export MONO_IOMAP=all LANG=de_DE.UTF-8 DOTNET_CLI_UI_LANGUAGE=en LD_PRELOAD="$B/libptyshim.so $B/libcoredll.so"
xvfb-run -a -s "-screen 0 320x240x24" bash -c 'matchbox-window-manager -use_titlebar no & dotnet test Miteza.sln --no-build'
