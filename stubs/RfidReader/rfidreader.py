#!/usr/bin/env python3
"""Stand-in for the HF RFID reader behind the program's port COM8 (19200 8N1).

It opens the device side of a pty pair (socat links ./COM8 <-> ./COM8dev) and speaks the
reader's ASCII protocol as RfidHF40.cs and Seriell.cs use it. A frame both ways is
"S" + length (2 hex digits) + command + CR + XOR and byte sum of all that (2 hex digits each).
Commands: V0 version, M01 tag present, X01ppll read ll bytes from page pp (8 bytes a page),
W01ppll<hex> write, P0ppvv / F0pp set / get parameter, O01xy LED (x=1) and beeper (x=5)
off/on/flash (y=0/1/2). A reply is the command with a lower-case letter, or "E" + error code.
The tag lies on the reader while TAGDATEI exists; its bytes are that file, so data written
is read back. With parameter 1C = 10 (UID scanning) a tag that arrives is reported unasked
as "R01" + "10" + "1" + UID, as Seriell.cs parses it.

Usage: rfidreader.py [--uid UID] TAGDATEI [PORT]   (PORT default ./COM8dev)
"""
import os, select, sys, tty

ARGS = sys.argv[1:]
UID = 'E004015000000001'
if ARGS[:1] == ['--uid']:
    UID, ARGS = ARGS[1].upper(), ARGS[2:]
VERSION = 'SIM-HF 1.0'


def pruefsumme(s):
    x = 0
    for c in s.encode('latin-1'):
        x ^= c
    return '%02X%02X' % (x, sum(s.encode('latin-1')) & 0xFF)


def rahmen(antwort):
    s = 'S%02X%s\r' % (len(antwort), antwort)
    return (s + pruefsumme(s)).encode('latin-1')


class Leser:
    def __init__(self, datei):
        self.datei, self.param, self.da = datei, {}, False
        self.ausgaenge = {'1': '0', '5': '0'}

    def tag(self):
        try:
            return bytearray(open(self.datei, 'rb').read())
        except OSError:
            return None

    def befehl(self, b):
        t = self.tag()
        if b == 'V0':
            return 'v0' + VERSION.ljust(10)[:10].encode().hex().upper()
        if b == 'M01':
            return 'm0101' + UID if t is not None else 'm0100'
        if b[:2] == 'P0' and len(b) == 6:
            self.param[int(b[2:4], 16)] = int(b[4:6], 16)
            return 'p' + b[1:]
        if b[:2] == 'F0' and len(b) == 4:
            return 'f' + b[1:] + '%02X' % self.param.get(int(b[2:4], 16), 0)
        if b[:3] == 'O01' and len(b) == 5 and b[3] in self.ausgaenge:
            self.ausgaenge[b[3]] = b[4]
            print('%s %s' % ('LED' if b[3] == '1' else 'Hupe', {'0': 'aus', '1': 'an', '2': 'blinkt'}.get(b[4], b[4])),
                  file=sys.stderr, flush=True)
            return 'o' + b[1:]
        if b[:3] in ('X01', 'W01') and len(b) >= 7:
            if t is None:
                return 'E03'                      # no tag in the field
            pos, n = int(b[3:5], 16) * 8, int(b[5:7], 16)
            if b[0] == 'X':
                return 'x' + b[1:7] + bytes(t[pos:pos + n]).ljust(n, b'\0').hex().upper()
            daten = bytes.fromhex(b[7:])
            t.extend(bytes(max(0, pos + len(daten) - len(t))))
            t[pos:pos + len(daten)] = daten
            open(self.datei, 'wb').write(t)
            return 'w' + b[1:7]
        return 'E02'                              # unknown command

    def melden(self):
        """a tag that arrives is reported once while UID scanning is on"""
        da = os.path.exists(self.datei)
        neu = da and not self.da and self.param.get(0x1C) == 0x10
        self.da = da if self.param.get(0x1C) == 0x10 else False
        return rahmen('R01101' + UID) if neu else b''


def main():
    if not ARGS:
        sys.exit(__doc__)
    leser = Leser(ARGS[0])
    fd = os.open(ARGS[1] if len(ARGS) > 1 else './COM8dev', os.O_RDWR | os.O_NOCTTY)
    tty.setraw(fd)
    buf = b''
    while True:
        ruhig = not select.select([fd], [], [], 0.2)[0]
        if not ruhig:
            buf += os.read(fd, 4096)
        while b'\r' in buf and len(buf) >= buf.index(b'\r') + 5:
            i = buf.index(b'\r')
            s, chk, buf = buf[:i + 1].decode('latin-1'), buf[i + 1:i + 5].decode('latin-1'), buf[i + 5:]
            s = s[s.find('S'):] if 'S' in s else s
            antwort = leser.befehl(s[3:-1]) if pruefsumme(s) == chk else 'E01'
            os.write(fd, rahmen(antwort))
        meldung = leser.melden() if ruhig and not buf else b''   # unasked only after 0.2 s quiet
        if meldung:
            os.write(fd, meldung)


if __name__ == '__main__':
    main()
