#!/usr/bin/env python3
"""Stand-in for a ZaldeRel 9180/9181 display device (host not available here).

Talks the 918X telegram format that QUAREBEXTelegramm918X (part 006) writes and parses, on the
B end of a pseudo-terminal pair (socat), the program's serial port being the A end:
  request   SOH a a STX <command> ETX BCC       (a a = address as two ASCII digits,
  answer    SOH a a STX <data> ETX BCC           BCC = XOR of the bytes after STX incl. ETX, +32 if < 32)
  or        a a ACK  /  a a NAK
Commands: TT terminal type, NB installed cards, SC send the configuration string, RC<string> receive
and keep it (same length only), SM<n> and RM<n><string> the same for sensor n (1-8) of the MP,
0D measured value, 0V/0P/0Y minimum/maximum/peak-to-peak since the last reset, 0v/0p reset
minimum/maximum. The configuration starts as '0' characters in the length
that the parameter class of the terminal type expects. Measured values change (a slow sine).
With --streaming the device sends its measured value continuously ("<value>\\r" every 10 ms) and
answers no telegrams, like a 918X whose serial output is set to continuous transmission.

usage: dev918x.py PTY_B [--typ BM] [--adresse 1] [--streaming]
"""
import argparse, math, os, select, time

SOH, STX, ETX, ACK, NAK = 1, 2, 3, 6, 0x15
# Länge des Konfigurationsstrings je Terminaltyp (SUPPORTET_CONFIGSTRING_LEN der Parameterklassen)
LAENGE = {'B8': 112, 'B9': 149, 'BA': 149, 'BB': 149, 'BM': 534, 'MP': 542, 'M': 410}


def bcc(daten):
    c = 0
    for b in daten:
        c ^= b
    return c + 32 if c < 32 else c


class Geraet:
    def __init__(self, typ, adresse):
        self.typ = typ
        self.adresse = adresse
        self.config = '0' * LAENGE[typ[:2] if typ[:2] in LAENGE else typ[:1]]
        # die acht Sensoren des MP (SM<n>/RM<n>), je ein Konfigurationsstring
        self.sensoren = [self.config] * 8
        self.start = time.time()
        self.reset()

    def wert(self):
        w = round(100.0 * math.sin((time.time() - self.start) * 2.0), 2)
        self.min = min(self.min, w)
        self.max = max(self.max, w)
        return w

    def reset(self):
        self.min, self.max = float('inf'), float('-inf')

    def antwort(self, befehl):
        adr = b'%02d' % self.adresse
        if befehl == 'TT':
            daten = self.typ
        elif befehl == 'NB':
            daten = '00'
        elif befehl == 'SC':
            daten = self.config
        elif befehl.startswith('RC'):
            if len(befehl) - 2 != len(self.config):
                return adr + bytes([NAK])
            self.config = befehl[2:]
            return adr + bytes([ACK])
        elif befehl[:2] == 'SM' and befehl[2:] in ('1', '2', '3', '4', '5', '6', '7', '8'):
            daten = self.sensoren[int(befehl[2:]) - 1]
        elif befehl[:2] == 'RM' and befehl[2:3] in ('1', '2', '3', '4', '5', '6', '7', '8'):
            n = int(befehl[2]) - 1
            if len(befehl) - 3 != len(self.sensoren[n]):
                return adr + bytes([NAK])
            self.sensoren[n] = befehl[3:]
            return adr + bytes([ACK])
        elif befehl in ('0D', '0V', '0P', '0Y'):
            w = self.wert()
            daten = '%.2f' % {'0D': w, '0V': self.min, '0P': self.max, '0Y': self.max - self.min}[befehl]
        elif befehl in ('0v', '0p'):
            self.reset()
            return adr + bytes([ACK])
        else:
            return adr + bytes([NAK])
        rumpf = daten.encode('ascii') + bytes([ETX])
        return bytes([SOH]) + adr + bytes([STX]) + rumpf + bytes([bcc(rumpf)])


def main():
    ap = argparse.ArgumentParser()
    ap.add_argument('pty')
    ap.add_argument('--typ', default='BM')
    ap.add_argument('--adresse', type=int, default=1)
    ap.add_argument('--streaming', action='store_true')
    a = ap.parse_args()
    geraet = Geraet(a.typ, a.adresse)
    fd = os.open(a.pty, os.O_RDWR | os.O_NOCTTY)
    puffer = b''
    while True:
        if a.streaming:
            os.write(fd, ('%.2f\r' % geraet.wert()).encode('ascii'))
            time.sleep(0.01)
            continue
        bereit, _, _ = select.select([fd], [], [], 1.0)
        if not bereit:
            continue
        puffer += os.read(fd, 4096)
        while True:
            s = puffer.find(bytes([SOH]))
            if s < 0:
                puffer = b''
                break
            e = puffer.find(bytes([ETX]), s)
            if e < 0 or e + 1 >= len(puffer):
                puffer = puffer[s:]
                break
            tel, puffer = puffer[s:e + 2], puffer[e + 2:]
            if len(tel) < 6 or tel[3] != STX or int(tel[1:3]) != geraet.adresse:
                continue
            if bcc(tel[4:-1]) != tel[-1]:
                os.write(fd, b'%02d' % geraet.adresse + bytes([NAK]))
                continue
            os.write(fd, geraet.antwort(tel[4:-2].decode('ascii')))


if __name__ == '__main__':
    main()
