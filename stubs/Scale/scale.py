#!/usr/bin/env python3
"""Stand-in for the weighbridge scale, a device that can't be had here.

Like a scale's indicator it keeps sending its weight on a serial line: a pseudo-terminal whose
port end is linked as COM1 (App.config's ComPort) in FOLDER, the folder the program runs from.
It keeps the newest frame waiting there, in the format App.config's scale keys parse
("+012340" and CR LF), so that the program finds it whenever it opens the port. The empty scale
weighs 0. FOLDER/SCALE is the scale's other end: weigh.sh writes a frame to it to put a weight on.
The program opens the pty only with libptyserial.so preloaded. Runs until it is stopped.

Usage: scale.py [FOLDER]
"""
import fcntl, os, select, signal, struct, sys, termios, tty

folder = sys.argv[1] if len(sys.argv) > 1 else os.path.join(os.path.dirname(os.path.abspath(__file__)), "../../DorvaDor/bin/Debug/net48")
port, scale = os.path.join(folder, "COM1"), os.path.join(folder, "SCALE")
master, slave = os.openpty()
tty.setraw(slave)
for path in (port, scale):
    if os.path.lexists(path):
        os.remove(path)
os.symlink(os.ttyname(slave), port)
os.mkfifo(scale)
frames = os.open(scale, os.O_RDWR | os.O_NONBLOCK)
signal.signal(signal.SIGTERM, lambda *_: sys.exit(0))
frame = b"+000000\r\n"
try:
    while True:
        if select.select([frames], [], [], 0.2)[0]:
            frame = os.read(frames, 4096).splitlines(True)[-1]
            termios.tcflush(slave, termios.TCIFLUSH)
        if struct.unpack("i", fcntl.ioctl(slave, termios.FIONREAD, b"\0\0\0\0"))[0] == 0:
            os.write(master, frame)
finally:
    os.remove(port)
    os.remove(scale)
