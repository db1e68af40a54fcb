#!/usr/bin/env python3
# Stand-in for the Pelco-D pan/tilt unit (the Bracket_PT01) at the other end of the PC's RS-232 port.
# It opens a pseudo-terminal pair, prints the path of its slave end on the first line (type it into
# Setup > RS232 Options), then prints every 7-byte frame it receives as lowercase hex, a line a frame,
# until it is killed.
import os
import tty

master, slave = os.openpty()
tty.setraw(slave)               # no line discipline: the bytes pass as they are; slave stays open
print(os.ttyname(slave), flush=True)
received = b""
while True:
    received += os.read(master, 64)
    while len(received) >= 7:
        print(" ".join("%02x" % b for b in received[:7]), flush=True)
        received = received[7:]
