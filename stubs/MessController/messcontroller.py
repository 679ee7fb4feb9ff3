#!/usr/bin/env python3
"""Stand-in for the measurement controller behind the program's port COM3 (57600 8E1).

It opens the device side of a pty pair (socat links ./COM3 <-> ./COM3dev) and speaks the
binary protocol as SeriellerMessPort.cs and Daten.cs pack it: frame [code][lenHi][lenLo]
[payload][sumHi][sumLo], sum = 16-bit sum of header and payload, length and sum big-endian,
payload values little-endian. A request code is answered with the same code and its record;
a write (code | 0x80) is stored and echoed with an empty payload; a command (code | 0x80 without
payload) is acted on and echoed. Lines starting with ":" are Intel-HEX lines of a firmware
upload (after command 125), each answered "OK" (or "ER" on a bad checksum). Nothing is sent unasked.
Measured values come from a simulated appliance described in a key=value text file
(geraet.txt), read again whenever it changes. What the program writes (limits, system limits,
control, version and calibration data) is kept in ./messcontroller.json, so it survives a restart
as in the device's memory; System-Reset (command 126) puts the factory limits and control data back.

Usage: messcontroller.py [-v] GERAETEDATEI [PORT]   (PORT default ./COM3dev)
"""
import json, math, os, select, struct, sys, time, tty

LOG = '-v' in sys.argv
ARGS = [a for a in sys.argv[1:] if a != '-v']

# GwDat (Daten.WriteGwDat): SysGwDat, RSL, RIso, IEA, IABL, IB, Funkt, Pelv, Kabel;
# starts with the program's default limits (Daten.SetDefaultWerte).
def gw_default():
    f = lambda *v: struct.pack('<%df' % len(v), *v)
    return (struct.pack('<HHfHHfff', 5, 30, 1.0, 0, 0, 0, 0, 0) +
            f(0.3, 0.3, 0.1, 0.2, 5, 1.5, 0, 0, 0, 0) +
            f(1, 0.3, 2.0, 0.25, 2, 7, 70, 500, 500, 500, 0, 0, 0, 0) +
            f(3.5, 0.5, 1, 0.5, 5, 10, 5, 2, 5, 0.05, 0.1, 0, 0, 0, 0) +
            f(3.5, 0.5, 0.5, 0.1, 2.5, 5, 0.1, 0.01, 0.01, 0.01, 0, 0, 0, 0) +
            f(3.5, 0.5, 0.5, 0, 0, 0, 0) +
            f(3.5, 0.5, 0.5, 0.1, 0, 0, 0, 0) +
            f(25, 0, 0, 0, 0) +
            f(0.179, 5, 1.5, 3, 0, 0, 0, 0))

GW_TEILE = [24, 40, 56, 60, 56, 28, 32, 20, 32]
GW_START = [sum(GW_TEILE[:i]) for i in range(9)]
SPEICHER = 'messcontroller.json'   # written data, kept across restarts (working folder)
# EEPROM limit codes: 0x1E system, 0x13..0x1A RSL..Kabel (NachKennerConst.GW_EEP_*)
EEP_TEIL = {0x1E: 0, 0x13: 1, 0x14: 2, 0x15: 3, 0x16: 4, 0x17: 5, 0x18: 6, 0x19: 7, 0x1A: 8}
# measured-value records 0x03..0x0D: number of floats (Daten.Write*MwDat)
MW_ANZ = {3: 10, 4: 16, 5: 8, 6: 11, 7: 10, 8: 14, 9: 7, 10: 10, 11: 7, 12: 7, 13: 5}
# calibration record: flag + 33 floats, from version > "1.02" on 5 floats, UInt16, byte more
def kalibr_default(vers):
    b = b'\0' + struct.pack('<21f', *[1.0] * 21) + struct.pack('<12f', *[0.0] * 12)
    return b + (struct.pack('<5fHB', 1, 1, 0, 0, 0, 0, 0) if vers > '1.02' else b'')


class Controller:
    def __init__(self, datei):
        self.datei, self.mtime, self.geraet = datei, None, {}
        self.typ, self.vers, self.snr = b'MESSCTRL', b'1.05', b'000001'
        self.err = 0
        self.werkseinstellung()
        self.kalibr = kalibr_default(self.vers.decode())
        self.mw = {c: [0.0] * n for c, n in MW_ANZ.items()}
        self.laeuft = None        # start time of the running measurement
        self.unbegrenzt = False   # calibration measurement: runs until stop
        self.pause_seit = None
        self.termine = []         # (time, action) pending after a command
        self.flash_bytes = 0
        self.lesen()
        try:                                      # what the program wrote before the restart
            for c, d in json.load(open(SPEICHER)).items():
                self.schreiben(int(c, 16), bytes.fromhex(d))
        except (OSError, ValueError):
            pass
        self.kenner = bytes(10)                   # after power-on no test is chosen

    def werkseinstellung(self):
        self.kenner = bytes(10)
        self.soll, self.ist, self.gw1, self.gw2 = 0, 0, 0.0, 0.0
        self.sys, self.skl, self.sl, self.mess, self.riso, self.vde = 0xC0, 1, 0, 1, 1, 0
        self.gw = self.eep = gw_default()

    def speichern(self):
        with open(SPEICHER, 'w') as f:
            json.dump({'%02X' % c: self.lesen_antwort(c).hex() for c in (0x1F, 0x0F, 0x10, 0x2F, 0x01)}, f)

    def lesen(self):
        try:
            m = os.stat(self.datei).st_mtime
        except OSError:
            return
        if m == self.mtime:
            return
        self.mtime, self.geraet = m, {}
        for z in open(self.datei, encoding='utf-8'):
            z = z.split('#')[0].strip()
            if '=' in z:
                k, v = z.split('=', 1)
                self.geraet[k.strip()] = float(v)
        self.err = (self.err & ~0x04) | (0x04 if self.geraet.get('netzfehler') else 0)

    def wert(self, key, t, default=0.0):
        """value of the appliance at t s into the measurement: the file value with a slow swing"""
        v = self.geraet.get(key, default)
        return v * (1 + self.geraet.get('schwankung', 0.02) * math.sin(2 * math.pi * t / 3.0))

    # --- measurement -------------------------------------------------------------------
    def start(self, unbegrenzt=False):
        if self.sys & 0x08:                       # resume after pause (also Get_Sollwert)
            self.laeuft += time.time() - self.pause_seit
            self.sys &= ~0x08
            return
        name = self.kenner.rstrip(b'\0').decode('ascii', 'replace')
        if self.sys & 0x01 or not name or self.err & 0x04:
            return
        self.lesen()
        self.laeuft, self.unbegrenzt, self.ist, self.spitze = time.time(), unbegrenzt, 0, {}
        for c in self.codes(name):
            alt, self.mw[c] = self.mw[c], [0.0] * MW_ANZ[c]
            if c == 4:                            # RIso: the other positions' results stay
                self.mw[4][3:] = alt[3:]
        self.sys |= 0x01
        self.messen()

    def codes(self, name):
        return {'RSL': [3], 'RIso': [4], 'IPE': [5, 6], 'IEA': [6], 'IABL': [6], 'PABL': [6],
                'IBer': [7], 'Funkt': [8], 'VerbrSpg': [8], 'PELV': [9], 'Kabel': [10],
                'Durchg': [11], 'SpgPENetz': [13]}.get(name, [])

    def peak(self, key, v, kleinster=False):
        alt = self.spitze.get(key, v)
        self.spitze[key] = min(alt, v) if kleinster else max(alt, v)
        return self.spitze[key]

    def messen(self):
        t = time.time() - self.laeuft
        name = self.kenner.rstrip(b'\0').decode('ascii', 'replace')
        w, p, g1, mw = (lambda k, d=0.0: self.wert(k, t, d)), self.peak, self.gw1, self.mw
        u = w('u', 230.0)
        if name == 'RSL':
            r, i = w('rsl'), 10.0 if self.sl & 0x01 else 0.2    # test current: the program's 10 A option
            mw[3][:6] = [r * i, i, r, p('rsl', r), g1, 0.0]
        elif name == 'RIso':
            pos = {2: 1, 4: 2}.get(self.riso & 7, 0)
            r = w(['riso', 'riso_sek', 'riso_prim_sek'][pos], self.geraet.get('riso', 0.0))
            uiso = self.geraet.get('uiso', 500.0)
            mw[4][:3] = [uiso, uiso / r / 1000 if r else 0.0, r]
            mw[4][3 + pos] = p('riso', r, True)
            mw[4][6 + 2 * pos:8 + 2 * pos] = [uiso, g1]
        elif name in ('IPE', 'IEA', 'IABL'):
            i = w('ipe' if name == 'IPE' else 'iabl')
            mw[6][:2], mw[6][4:6] = [i, p('iabl', i)], [u, g1]
            if name == 'IPE':
                mw[5][:4] = [u, i, p('iea', i), g1]
        elif name == 'PABL':
            i = w('pabl')
            mw[6][2:5], mw[6][6] = [i, p('pabl', i), u], g1
        elif name == 'IBer':
            ib, ife = w('ib'), w('ifehler')
            mw[7][:6] = [ib, p('ib', ib), ife, p('ifehler', ife), u, g1]
        elif name in ('Funkt', 'VerbrSpg'):
            ife = w('ifehler')
            mw[8][:10] = [u, 0, 0, w('i'), 0, 0, ife, p('ifehler', ife), w('p'), g1]
        elif name == 'PELV':
            v = w('upe')
            mw[9] = [v, p('upe', v), g1, 0, 0, 0, 2.0 if self.geraet.get('pelv_dc') else 1.0]
        elif name == 'Kabel':
            r = w('rleitung')
            quersch = struct.unpack_from('<f', self.gw, GW_START[8] + 8)[0]
            mw[10][:7] = [0.2, r, p('rleitung', r), r * 0.2, r * quersch / 0.0178, g1,
                          (-1 if self.geraet.get('verpolt') else 1) * r * 0.2]
        elif name == 'Durchg':
            r = w('durchg')
            i = 4.5 / (r + 22.5)
            mw[11][:3] = [i * r, i, r]
        elif name == 'SpgPENetz':
            mw[13][0] = w('spg_pe')

    def takt(self):
        self.lesen()
        jetzt = time.time()
        for termin in [x for x in self.termine if x[0] <= jetzt]:
            self.termine.remove(termin)
            termin[1]()
        if self.sys & 0x01 and not self.sys & 0x08:
            self.messen()
            self.ist = min(int(jetzt - self.laeuft), 0xFFFF)
            if not self.unbegrenzt and self.ist >= self.soll:
                self.ist = self.soll
                self.sys &= ~0x01                 # test over: values stay as they are

    # --- protocol ----------------------------------------------------------------------
    def steuer(self):
        return (self.kenner + struct.pack('<HHff5BHB', self.soll, self.ist, self.gw1, self.gw2,
                self.sys, self.skl, self.sl, self.mess, self.riso, self.vde, self.err))

    def mwdat(self, c):
        return struct.pack('<%df' % MW_ANZ[c], *self.mw[c])

    def lesen_antwort(self, c):
        if c == 0x01:
            return self.steuer()
        if c in MW_ANZ:
            return self.mwdat(c)
        if c == 0x02:
            return self.steuer() + b''.join(self.mwdat(k) for k in range(3, 14))
        if c == 0x0E:
            return self.gw[:24]
        if c == 0x0F:
            return self.gw
        if c == 0x1F:
            return self.eep
        if c in EEP_TEIL:
            s = GW_START[EEP_TEIL[c]]
            return self.eep[s:s + GW_TEILE[EEP_TEIL[c]]]
        if c == 0x10:
            return self.typ.ljust(10, b'\0') + self.vers.ljust(6, b'\0') + self.snr.ljust(20, b'\0')
        if c == 0x2F:
            return self.kalibr
        return b''

    def schreiben(self, c, d):
        if c == 0x01 and len(d) >= 30:
            if d[:10] != self.kenner:             # a new test id ends the old measurement
                self.sys &= ~0x09
            self.kenner = d[:10]
            (self.soll, _, self.gw1, self.gw2, _, self.skl, self.sl, self.mess, self.riso,
             self.vde, _) = struct.unpack_from('<HHff5BHB', d, 10)
        elif c == 0x0F and len(d) == 348:
            self.gw = d
        elif c == 0x1F and len(d) == 348:
            self.gw = self.eep = d                # EEPROM limits are the ones in use, too
        elif c == 0x0E and len(d) == 24:
            self.gw = d + self.gw[24:]
        elif c in EEP_TEIL and len(d) == GW_TEILE[EEP_TEIL[c]]:
            s = GW_START[EEP_TEIL[c]]
            self.eep = self.eep[:s] + d + self.eep[s + len(d):]
        elif c == 0x10 and len(d) == 36:
            self.typ, self.vers, self.snr = d[:10].rstrip(b'\0'), d[10:16].rstrip(b'\0'), d[16:].rstrip(b'\0')
        elif c == 0x2F:
            self.kalibr = d

    def kommando(self, c):
        if c == 122:                              # START (and Get_Sollwert while paused)
            self.start()
        elif c == 123:                            # STOP
            self.sys &= ~0x09
        elif c == 124 and self.sys & 0x01:        # pause
            self.sys |= 0x08
            self.pause_seit = time.time()
        elif c in (48, 63):                       # zero / probe calibration
            bit = 0x40 if c == 48 else 0x80
            self.sys &= ~bit
            self.termine.append((time.time() + 2, lambda: self.kalibr_fertig(bit)))
        elif 49 <= c <= 55:                       # calibration measurement of the sent test id
            self.start(unbegrenzt=True)
        elif c == 127:                            # reset calibration
            self.kalibr = kalibr_default(self.vers.decode('ascii', 'replace'))
            self.sys &= ~0xC0
        elif c == 125:                            # boot loader: Intel-HEX lines follow
            self.flash_bytes = 0
        elif c == 126:                            # System-Reset: factory limits and control data
            self.werkseinstellung()
            self.speichern()

    def kalibr_fertig(self, bit):
        self.sys |= bit
        if bit == 0x80:                           # probe lead resistance into ref_r_sonde
            k = bytearray(self.kalibr)
            struct.pack_into('<f', k, 1 + 31 * 4, self.geraet.get('r_sonde', 0.0))
            self.kalibr = bytes(k)

    def hex_zeile(self, z):
        try:
            b = bytes.fromhex(z[1:].decode().strip())
            ok = z[:1] == b':' and len(b) == b[0] + 5 and sum(b) & 0xFF == 0
        except ValueError:
            ok = False
        if ok and b[3] == 0x00:
            self.flash_bytes += b[0]
        if ok and b[3] == 0x01:                   # end record: new firmware, limits erased
            self.gw = self.eep = gw_default()
            self.speichern()
            print('Firmware: %d Bytes geladen' % self.flash_bytes, file=sys.stderr, flush=True)
        return b'OK' if ok else b'ER'

    def verarbeiten(self, buf, senden):
        while buf:
            if buf[:1] == b':':                   # Intel-HEX line of a firmware upload (code 58 is unused)
                if b'\n' not in buf:
                    return buf
                z, buf = buf.split(b'\n', 1)
                buf = buf.lstrip(b'\r\n')
                senden(self.hex_zeile(z))
                continue
            if len(buf) < 3:
                return buf
            n = buf[1] * 256 + buf[2]
            if n > 519:                           # no such frame: resynchronise
                return b''
            if len(buf) < n + 5:
                return buf
            rahmen, buf = buf[:n + 5], buf[n + 5:]
            if sum(rahmen[:n + 3]) & 0xFFFF != rahmen[n + 3] * 256 + rahmen[n + 4]:
                print('Pruefsumme falsch, verworfen', file=sys.stderr, flush=True)
                return b''
            c, d = rahmen[0], rahmen[3:n + 3]
            if c & 0x80:
                if n:
                    self.schreiben(c & 0x7F, d)
                    self.speichern()
                else:
                    self.kommando(c & 0x7F)
                antwort = b''
            else:
                antwort = self.lesen_antwort(c)
            if LOG or c & 0x80:
                print('<- %02X (%d B)  -> %d B  sys %02X ist %d' % (c, n, len(antwort), self.sys, self.ist),
                      file=sys.stderr, flush=True)
            kopf = bytes([c, len(antwort) >> 8, len(antwort) & 0xFF]) + antwort
            s = sum(kopf) & 0xFFFF
            senden(kopf + bytes([s >> 8, s & 0xFF]))
        return buf


def main():
    if not ARGS:
        sys.exit(__doc__)
    ctrl = Controller(ARGS[0])
    fd = os.open(ARGS[1] if len(ARGS) > 1 else './COM3dev', os.O_RDWR | os.O_NOCTTY)
    tty.setraw(fd)
    buf = b''
    while True:
        if select.select([fd], [], [], 0.05)[0]:
            buf += os.read(fd, 4096)
        ctrl.takt()
        buf = ctrl.verarbeiten(buf, lambda b: os.write(fd, b))


if __name__ == '__main__':
    main()
