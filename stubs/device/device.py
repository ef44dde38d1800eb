#!/usr/bin/env python3
"""Device stand-in: answers the program's AT commands over a pseudo-terminal.

It links the program's end of the pseudo-terminal at --port (default /dev/ttyUSB0) and prints each
line it receives. It echoes every line, then answers:
  AT+ESLP=0 / AT+ESLP=1           OK
  AT+MCUCMD=1                     "<name> <software>", OK
  AT+MCUCMD=17                    "<name>_HW<hardware>", OK
  AT+IDVER                        "Protocol_Version:<protocol>", OK
  AT+QFCT=0217                    pIMEI:"<imei>", "  OK"
  AT+GTxxx=<password>,<p1>,...    a write: stored (per <p1> for the multi-part commands), OK
  AT+GTxxx?"<password>"           a read: "+GTxxx:<name>,<stored text>" for each stored line, OK
  anything else                   ERROR
A wrong password answers "Password error". A GTCFG write makes its <p1> the password when not
empty; a GTRTO write whose <p1> is 4 restarts the device: it answers OK, then is silent for 3 s.
Settings live in memory for one run. Suspended (kill -STOP) it answers nothing; resumed
(kill -CONT), it drops what came in meanwhile.
"""
import argparse
import os
import re
import select
import signal
import sys
import termios
import time
import tty

MULTI = {"GTFFC", "GTGEO", "GTPEO", "GTTMP", "GTIOB", "GTURT", "GTCLT", "GTFSC", "GTCMD", "GTUDF"}
HERE = os.path.dirname(os.path.abspath(__file__))


def program_device_name():
    with open(os.path.join(HERE, "..", "..", "src", "Program.cs")) as f:
        return re.search(r'DEVICE_NAME = "([^"]*)"', f.read()).group(1)


class Device:
    def __init__(self, args):
        self.args = args
        self.password = args.password if args.password is not None else args.name.lower()
        self.settings = {}
        self.silent_until = 0

    def answer(self, line):
        a = self.args
        fixed = {
            "AT+ESLP=0": ["OK"],
            "AT+ESLP=1": ["OK"],
            "AT+MCUCMD=1": ["%s %s" % (a.name, a.software), "OK"],
            "AT+MCUCMD=17": ["%s_HW%s" % (a.name, a.hardware), "OK"],
            "AT+IDVER": ["Protocol_Version:%s" % a.protocol, "OK"],
            "AT+QFCT=0217": ['pIMEI:"%s"' % a.imei, "  OK"],
        }
        if line in fixed:
            return fixed[line]
        read = re.match(r'^AT\+(GT[A-Z]{3})\?"(.*)"$', line)
        if read:
            if read.group(2) != self.password:
                return ["Password error"]
            stored = self.settings.get(read.group(1), {})
            return ["+%s:%s,%s" % (read.group(1), a.name, stored[k]) for k in sorted(stored, key=part_order)] + ["OK"]
        write = re.match(r"^AT\+(GT[A-Z]{3})=(.*)$", line)
        if write:
            command, text = write.groups()
            fields = text.split(",")
            if fields[0] != self.password:
                return ["Password error"]
            p1 = fields[1] if len(fields) > 1 else ""
            self.settings.setdefault(command, {})[p1 if command in MULTI else ""] = text
            if command == "GTCFG" and p1:
                self.password = p1
            if command == "GTRTO" and p1 == "4":
                self.silent_until = time.time() + 3
            return ["OK"]
        return ["ERROR"]


def part_order(key):
    return (0, int(key)) if key.isdigit() else (1, key)


def main():
    parser = argparse.ArgumentParser(description="Device stand-in on a pseudo-terminal.")
    parser.add_argument("--port", default="/dev/ttyUSB0", help="where to link the program's end")
    parser.add_argument("--password", default=None, help="device password (default: the name in lower case)")
    parser.add_argument("--name", default=program_device_name(), help="device name")
    parser.add_argument("--software", default="R01A01V01", help="software version")
    parser.add_argument("--hardware", default="0102", help="hardware version")
    parser.add_argument("--protocol", default="0A0102", help="protocol version")
    parser.add_argument("--imei", default="862100012345678", help="IMEI, 15 digits")
    args = parser.parse_args()

    master, slave = os.openpty()
    tty.setraw(slave)
    if os.path.lexists(args.port):
        os.remove(args.port)
    os.symlink(os.ttyname(slave), args.port)

    def stop(signum, frame):
        if os.path.islink(args.port) and os.readlink(args.port) == os.ttyname(slave):
            os.remove(args.port)
        sys.exit(0)

    signal.signal(signal.SIGTERM, stop)
    signal.signal(signal.SIGINT, stop)
    signal.signal(signal.SIGCONT, lambda signum, frame: termios.tcflush(master, termios.TCIFLUSH))
    print("device stand-in on %s (%s), pid %d" % (args.port, os.ttyname(slave), os.getpid()), file=sys.stderr, flush=True)

    device = Device(args)
    pending = b""
    while True:
        try:
            ready = select.select([master], [], [], 0.5)[0]
        except InterruptedError:
            continue
        if not ready:
            continue
        data = os.read(master, 4096)
        if time.time() < device.silent_until:
            continue
        pending += data
        *lines, pending = re.split(rb"[\r\n]", pending)
        for raw in lines:
            line = raw.decode("latin-1")
            if not line:
                continue
            print(line, flush=True)
            reply = [line] + device.answer(line)
            os.write(master, "".join(r + "\r\n" for r in reply).encode("latin-1"))


if __name__ == "__main__":
    main()
