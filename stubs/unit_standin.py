#!/usr/bin/env python3
# Stand-in for the alert unit, for trying out and testing the program; it is not the real device.
# It answers the unit's serial commands on a pseudo-terminal reached through a link (default
# /dev/ttyACM0), keeps what P... commands write in memory, and logs every command it gets.
# Usage: python3 stubs/unit_standin.py [--link PATH] [--log FILE] [--serial N] [--rx D] [--tx D]
#        [--firmware TEXT] [--register UNIT,BUTTON,MODEL] [--register-delay SECONDS] [--lte REPLY]
# Prints "READY <link>" on stdout once the link exists; stops on SIGTERM or SIGINT.
import argparse
import os
import pty
import re
import select
import signal
import sys
import time
import tty

p = argparse.ArgumentParser(description="Stand-in for the alert unit (not the real device).")
p.add_argument("--link", default="/dev/ttyACM0")
p.add_argument("--log", default=None, help="command log file (default: stderr)")
p.add_argument("--serial", type=int, default=1234)
p.add_argument("--rx", default="3")
p.add_argument("--tx", default="5")
p.add_argument("--firmware", default="2.10")
p.add_argument("--register", default="1234567,2,3", help="UNIT,BUTTON,MODEL")
p.add_argument("--register-delay", type=float, default=1.5)
p.add_argument("--lte", default="356938035643809-75dBm -5551234567-7*", help="reply to GSMS")
args = p.parse_args()

reg = args.register.split(",")
if len(reg) != 3 or len(reg[0]) != 7 or len(reg[1]) != 1 or len(reg[2]) != 1:
    p.error("--register must be UNIT(7 chars),BUTTON(1 char),MODEL(1 char)")
REG_FRAME = "PB%s-%s-%s-00000*" % tuple(reg)

log = open(args.log, "w", encoding="latin-1") if args.log else sys.stderr

# Values the ? queries return; P... writes replace them.
values = {"PASS": "12345678", "SSMS": "001", "SBS": "00", "SBD": "00"}
records = {}  # "SSI007" -> stored write with '!' in place of 'P'
# Record kind -> (id digits, default read reply without its end mark, end mark)
BLANK = {
    "SSI": (3, "-0-" + " " * 10 + "-" + " " * 26 + "-" + "00" * 10, "*"),
    "SGI": (2, "-0-" + " " * 26, "*"),
    "WDI": (3, "-0-0-0-0000000-0-0000000-0-0-" + " " * 128, "~"),
    "FTK": (2, "-0-00-000-" + " " * 26, "*"),
    "SPN": (2, "-" + " " * 10 + "*", ""),
}


def record_kind(body):
    for kind, (digits, _, _) in BLANK.items():
        if body.startswith(kind) and re.fullmatch(r"\d{%d}" % digits, body[3:3 + digits]):
            return kind, body[:3 + digits]
    return None, None


def answer(cmd):
    """Returns the reply text (without '\r') for one command."""
    global reg_due
    if cmd == "?VM":
        return "VN-4-STANDIN*"
    if cmd == "?S":
        return "%d*" % args.serial
    if cmd == "?FRS":
        return args.rx + "*"
    if cmd == "?FTS":
        return args.tx + "*"
    if cmd == "?V":
        return args.firmware + "*"
    if cmd == "!RM1":
        reg_due = time.monotonic() + args.register_delay
        return "*"
    if cmd == "!RM0":
        reg_due = None
        return "*"
    if cmd == "GSMS":
        return args.lte
    if cmd.startswith("!SMS-"):
        return "SMS QUEUED FOR SEND*"
    if cmd.startswith("IP11A"):
        return "*"
    for name in values:
        if cmd == "?" + name:
            return values[name] + "*"
        if cmd.startswith("P" + name) and cmd.endswith("*") and len(cmd) > len(name) + 2:
            values[name] = cmd[1 + len(name):-1]
            return "*"
    kind, key = record_kind(cmd[1:])
    if kind and cmd[0] == "?" and cmd[1:] == key:
        reply = records.get(key, "!" + key + BLANK[kind][1]) + BLANK[kind][2]
        # A device record comes back named without its 'I' ("!WD005-..."), so its '-' is at 6.
        return reply.replace("!WDI", "!WD", 1)
    if kind and cmd[0] == "P" and len(cmd) > len(key) + 1:
        records[key] = "!" + cmd[1:]
        return "*"
    return "?99"


def stop(signum, frame):
    raise SystemExit(0)


signal.signal(signal.SIGTERM, stop)
signal.signal(signal.SIGINT, stop)
signal.signal(signal.SIGHUP, stop)

master, slave = pty.openpty()  # the slave stays open for the whole run
tty.setraw(slave)
tty.setraw(master)
ttyname = os.ttyname(slave)
if os.path.islink(args.link):
    os.unlink(args.link)
elif os.path.lexists(args.link):
    sys.exit("unit_standin: %s exists and is not a symlink; choose another --link" % args.link)
os.symlink(ttyname, args.link)
reg_due = None
try:
    print("READY " + args.link, flush=True)
    buf = b""
    while True:
        timeout = None if reg_due is None else max(0.0, reg_due - time.monotonic())
        ready, _, _ = select.select([master], [], [], timeout)
        if reg_due is not None and time.monotonic() >= reg_due:
            reg_due = None
            os.write(master, (REG_FRAME + "\r").encode("latin-1"))
        if not ready:
            continue
        buf += os.read(master, 4096)
        while b"\r" in buf:
            raw, buf = buf.split(b"\r", 1)
            cmd = raw.decode("latin-1").strip("\n")
            if not cmd:
                continue
            log.write(cmd + "\n")
            log.flush()
            os.write(master, (answer(cmd) + "\r").encode("latin-1"))
finally:
    if os.path.islink(args.link) and os.readlink(args.link) == ttyname:
        os.unlink(args.link)
