#!/bin/sh
# Stands in for the serial devices of the handheld. In the working folder WORKDIR it makes
# pseudo-terminals with socat and starts the device stand-ins on their far ends:
#   ./COM3 <-> ./COM3dev  measurement controller (MessController/messcontroller.py, geraet.txt)
#   ./COM8 <-> ./COM8dev  RFID reader (RfidReader/rfidreader.py; tag on the reader while
#                         rfid-tag.bin exists, its bytes are the tag memory)
#   ./COM2 <-> ./COM2dev  scanner / PC link: a line written into ./COM2dev reaches the program
#   ./COM7  -> drucker.txt printer: what the program prints is appended there
# It also builds ./libptyshim.so, which the program needs in LD_PRELOAD to open the ptys.
# Usage: start-devices.sh WORKDIR        stop: start-devices.sh WORKDIR stop
# Process ids go to WORKDIR/devices.pid, logs to WORKDIR/devices.log.
set -e
S=$(cd "$(dirname "$0")" && pwd)
W=$(cd "${1:?WORKDIR}" && pwd)
if [ "$2" = stop ]; then
	[ -f "$W/devices.pid" ] && kill $(cat "$W/devices.pid") 2>/dev/null || true
	rm -f "$W/devices.pid"
	exit 0
fi
cd "$W"
[ -f libptyshim.so ] || gcc -shared -fPIC -o libptyshim.so "$S/ptyshim/ptyshim.c" -ldl
[ -f geraet.txt ] || cp "$S/MessController/geraet.txt" geraet.txt
: > devices.pid
bg() { "$@" >>devices.log 2>&1 & echo $! >>devices.pid; }
warte() { n=0; while [ ! -e "$1" ] && [ $n -lt 50 ]; do sleep 0.1; n=$((n+1)); done; }
rm -f COM3 COM3dev COM8 COM8dev COM2 COM2dev COM7 COM7.bt
bg socat pty,raw,echo=0,link=COM3 pty,raw,echo=0,link=COM3dev
bg socat pty,raw,echo=0,link=COM8 pty,raw,echo=0,link=COM8dev
bg socat pty,raw,echo=0,link=COM2 pty,raw,echo=0,link=COM2dev
bg socat -u pty,raw,echo=0,link=COM7 OPEN:drucker.txt,creat,append
warte COM3dev; warte COM8dev; warte COM2dev; warte COM7
bg python3 "$S/MessController/messcontroller.py" geraet.txt COM3dev
bg python3 "$S/RfidReader/rfidreader.py" rfid-tag.bin COM8dev
