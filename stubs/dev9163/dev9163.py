#!/usr/bin/env python3
# Stand-in for a ZaldeRel 9163 device (a host that is not here): a Modbus-RTU slave on a
# serial line (e.g. the B end of a socat pty pair). It answers READ_N_WORDS (0x03) and
# WRITE_N_WORDS (0x10) telegrams as QUAREBEXTelegramm9163 writes them, keeps the registers
# it is sent and gives them back, answers the identification registers and gives changing
# measured values (registers 0..11: channels IN1..IN4, Fin.A, Fin.B, 32 bit each, high word first).
# Start: python3 stubs/dev9163/dev9163.py <tty> [device address, default 1]
import math
import os
import sys
import termios
import time
import tty

MESSREGISTER = 0
KANAELE = 6
# Identifikation: Softwareversion (Register 122, 1.70), Hardware-Jumper (Register 1191, 2 Hauptkanäle)
register = {122: 170, 1191: 32}


def crc16(daten):
    crc = 0xFFFF
    for b in daten:
        crc ^= b
        for _ in range(8):
            crc = (crc >> 1) ^ 0xA001 if crc & 1 else crc >> 1
    return crc


def mit_crc(daten):
    crc = crc16(daten)
    return bytes(daten) + bytes([crc & 0xFF, crc >> 8])


def messwerte():
    # sich ändernde Messwerte, je Kanal zwei Register
    t = time.time()
    for k in range(KANAELE):
        wert = (k + 1) * 1000 + int(500 * math.sin(t + k)) & 0xFFFFFFFF
        register[MESSREGISTER + 2 * k] = wert >> 16
        register[MESSREGISTER + 2 * k + 1] = wert & 0xFFFF


def antwort(rahmen, adresse):
    if rahmen[0] != adresse:
        return None
    funktion = rahmen[1]
    start = (rahmen[2] << 8) | rahmen[3]
    anzahl = (rahmen[4] << 8) | rahmen[5]
    if funktion == 0x03:
        if anzahl < 1 or anzahl > 125:
            return mit_crc([adresse, 0x83, 3])
        messwerte()
        daten = [adresse, 0x03, anzahl * 2]
        for r in range(start, start + anzahl):
            w = register.get(r, 0)
            daten += [(w >> 8) & 0xFF, w & 0xFF]
        return mit_crc(daten)
    if funktion == 0x10:
        for i in range(anzahl):
            register[start + i] = (rahmen[7 + 2 * i] << 8) | rahmen[8 + 2 * i]
        return mit_crc(list(rahmen[:6]))
    return mit_crc([adresse, funktion | 0x80, 1])


def rahmenlaenge(puffer):
    if len(puffer) < 7:
        return None
    if puffer[1] == 0x10:
        return 9 + puffer[6]
    return 8


def main():
    pfad = sys.argv[1]
    adresse = int(sys.argv[2]) if len(sys.argv) > 2 else 1
    fd = os.open(pfad, os.O_RDWR | os.O_NOCTTY)
    if os.isatty(fd):
        tty.setraw(fd)
        termios.tcflush(fd, termios.TCIFLUSH)
    puffer = b""
    while True:
        neu = os.read(fd, 256)
        if not neu:
            time.sleep(0.01)
            continue
        puffer += neu
        laenge = rahmenlaenge(puffer)
        while laenge is not None and len(puffer) >= laenge:
            rahmen, puffer = puffer[:laenge], puffer[laenge:]
            crc = crc16(rahmen[:-2])
            if rahmen[-2] == (crc & 0xFF) and rahmen[-1] == crc >> 8:
                a = antwort(rahmen, adresse)
                if a:
                    os.write(fd, a)
            else:
                puffer = b""  # gestörter Rahmen: verwerfen, wie ein Modbus-Slave
            laenge = rahmenlaenge(puffer)


if __name__ == "__main__":
    main()
