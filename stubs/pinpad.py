#!/usr/bin/env python3
"""Stand-in for the Ingenico 3070 PIN pad, which is a device and is not rebuilt here.
Usage: python3 stubs/pinpad.py PATH CARD
Opens a pseudo-terminal in raw mode and links its slave at PATH. For every frame
STX, command, 2-byte length, data, ETX, LRC it prints the command and its data in hex,
answers NAK to a wrong LRC, else ACK and a frame of the same command whose data is a
status byte 00, followed for IC0 by CARD as ASCII."""
import os, select, sys, termios, time, tty

path, card = sys.argv[1], sys.argv[2]
master, slave = os.openpty()
tty.setraw(slave)
if os.path.lexists(path):
    os.remove(path)
name = os.ttyname(slave)
os.symlink(name, path)
os.close(slave)


def lrc(data):
    x = 0
    for b in data:
        x ^= b
    return x


def frame(command, data):
    body = command + len(data).to_bytes(2, "big") + data + b"\x03"
    return b"\x02" + body + bytes([lrc(body)])


buf, opened = b"", False
while True:
    select.select([master], [], [])
    try:
        buf += os.read(master, 4096)
        opened = True
    except OSError:
        # the program closed the port: drop what it left unread, as a real line does
        if opened:
            fd = os.open(name, os.O_RDWR | os.O_NOCTTY)
            termios.tcflush(fd, termios.TCIFLUSH)
            os.close(fd)
            opened = False
        buf = b""
        time.sleep(0.01)
        continue
    while b"\x02" in buf:
        buf = buf[buf.index(b"\x02"):]
        if len(buf) < 6:
            break
        end = 6 + int.from_bytes(buf[4:6], "big") + 2
        if len(buf) < end:
            break
        command, data, body, check = buf[1:4], buf[6:end - 2], buf[1:end - 1], buf[end - 1]
        buf = buf[end:]
        print(command.decode("ascii", "replace"), data.hex(" ").upper(), flush=True)
        if lrc(body) != check:
            os.write(master, b"\x15")
        else:
            os.write(master, b"\x06" + frame(command, b"\x00" + (card.encode("ascii") if command == b"IC0" else b"")))
