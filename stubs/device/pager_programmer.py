#!/usr/bin/env python3
"""Stand-in for the pager programmer device (NOT the real device), for running MelmeRo here.

It opens a pseudo-terminal, links COM<n> in the current working directory to it (Mono's
new SerialPort("COM3") opens the file COM3 there), plays one model and answers the commands
that DeviceHelper sends, keeping what they set. Each command and answer goes to stdout.

Start (from the directory MelmeRo runs in):
    python3 pager_programmer.py TableGenie|BeachButler|Pronto [--com 3] [--version 1.4.1]
It prints "ready COM3 -> /dev/pts/N" once the link exists, runs until SIGTERM/SIGINT and then
removes the link. Mono needs ptyfix.so to open a pty as a serial port:
    gcc -shared -fPIC -o /tmp/ptyfix.so ptyfix.c -ldl
    LD_PRELOAD=/tmp/ptyfix.so mono MelmeRo.exe
Protocol: lines ending "\\n" in; answer lines end "\\r\\n", the last one a status ">0" (accepted)
or ">1" (refused). Pronto beep settings come as 5 raw bytes A7 3C t v 00 / A7 3B b v 00.
CONFIG answers, one "Key:value" line each: <TABLE|BUTLER|EYEBALL>:<name>, then CAPCODE<i>:<n>
and MESSAGE<i>:<text> for each button (3, 2 or 6), MANAGER:<n>, Version:<x.y.z>, then extra lines
the program skips (BEEPER, CANCELEN, REPAGE, CANACKEN, LOWBATTEN, LOWBATT, REPRESS; Pronto also
PRONTOBEEP, BEEPONCANCEL), then ">0". PROGPGR,<target>,<item> answers "cc <target>" and two more
lines, the last ">0"; a refused one answers ">1" alone.
Messages come back as they were sent. (ptyfix.so also drops answers left unread when the
program closed the port, as a real serial port does.)
"""
import argparse, json, os, pty, select, signal, sys, time, tty

MODELS = {"tablegenie": ("TABLE", 3), "beachbutler": ("BUTLER", 2), "pronto": ("EYEBALL", 6)}
DETECT = ("TABLE", "BUTLER", "EYEBALL")


def log(text):
    print(text.replace("\f", "\\f").replace("\r", "\\r"), flush=True)


class Device:
    def __init__(self, model, version):
        self.word, self.buttons = MODELS[model]
        self.state = {
            "model": model, "version": version, "name": "1",
            "buttons": [{"capcode": 0, "message": ""} for _ in range(self.buttons)],
            "manager": 0, "beeper": 0, "cancelen": 0, "repage": [0, ""], "canacken": [0, ""],
            "lowbatten": 0, "lowbatt": [0, 0], "repress": 0,
            "prontobeep": 1, "beeponcancel": 0, "pager": {},
        }

    def config(self):
        s, b = self.state, self.state["buttons"]
        lines = ["%s:%s" % (self.word, s["name"])]
        for i, button in enumerate(b, 1):
            lines += ["CAPCODE%d:%d" % (i, button["capcode"]), "MESSAGE%d:%s" % (i, button["message"])]
        lines += ["MANAGER:%d" % s["manager"], "Version:%s" % s["version"],
                  "BEEPER:%d" % s["beeper"], "CANCELEN:%d" % s["cancelen"],
                  "REPAGE:%d,%s" % tuple(s["repage"]), "CANACKEN:%d,%s" % tuple(s["canacken"]),
                  "LOWBATTEN:%d" % s["lowbatten"], "LOWBATT:%d,%d" % tuple(s["lowbatt"]),
                  "REPRESS:%d" % s["repress"]]
        if self.word == "EYEBALL":
            lines += ["PRONTOBEEP:%d" % s["prontobeep"], "BEEPONCANCEL:%d" % s["beeponcancel"]]
        return lines + [">0"]

    def command(self, line):
        """Answer lines for one text command."""
        word, _, rest = line.partition(",")
        word = word.strip().upper()
        try:
            return self.handle(word, rest, line)
        except (ValueError, IndexError):
            return [">1"]

    def handle(self, word, rest, line):
        s = self.state
        if word == "CONFIG" and not rest:
            return self.config()
        if word in DETECT:
            if word != self.word:
                return [">1"]
            if line.strip().upper() != word:
                s["name"] = rest
            return [">0"]
        if word.startswith("BUTTON") and word[6:].isdigit():
            n = int(word[6:])
            capcode, _, message = rest.partition(",")
            if not 1 <= n <= self.buttons:
                return [">1"]
            s["buttons"][n - 1] = {"capcode": int(capcode), "message": message}
            return [">0"]
        args = rest.split(",")
        if word == "MANAGER":
            s["manager"] = int(rest)
        elif word in ("BEEPER", "CANCELEN", "LOWBATTEN", "REPRESS"):
            s[word.lower()] = int(rest)
        elif word == "REPAGE":
            time_, _, message = rest.partition(",")
            s["repage"] = [int(time_), message]
        elif word == "CANACKEN":
            on, _, message = rest.partition(",")
            s["canacken"] = [int(on), message]
        elif word == "LOWBATT":
            s["lowbatt"] = [int(args[0]), int(args[1])]
        elif word == "PROGPGR":
            target, _, item = rest.partition(",")
            if not (item.startswith("[") and item.endswith("]") and len(item) >= 4):
                return [">1"]
            key, value = item[1:3], item[3:-1]          # C1..C3, G1..G5, N1..N5
            s["pager"][key] = value
            return ["cc %s" % target, "%s OK" % item, ">0"]
        else:
            return [">1"]
        return [">0"]

    def beep_bytes(self, cmd):
        """Answer lines for a 5-byte Pronto beep command."""
        kind, value, check, end = cmd[1], cmd[2], cmd[3], cmd[4]
        if self.word != "EYEBALL" or end != 0:
            return [">1"]
        if kind == 0x3C and value <= 3 and check == 0xE3 + value:
            self.state["prontobeep"] = value
        elif kind == 0x3B and value <= 1 and check == 0xE2 + value:
            self.state["beeponcancel"] = value
        else:
            return [">1"]
        return ["BEEP %02X %d" % (kind, value), ">0"]


def main():
    ap = argparse.ArgumentParser(description="Stand-in pager programmer (not the real device)")
    ap.add_argument("model", type=str.lower, choices=list(MODELS))
    ap.add_argument("--com", type=int, default=3)
    ap.add_argument("--version", default="1.4.1")
    opts = ap.parse_args()
    device = Device(opts.model, opts.version)

    master, slave = pty.openpty()
    slave_path = os.ttyname(slave)
    tty.setraw(master)
    tty.setraw(slave)
    os.close(slave)
    os.set_blocking(master, False)
    link = os.path.abspath("COM%d" % opts.com)
    if os.path.islink(link):
        os.unlink(link)
    os.symlink(slave_path, link)
    for sig in (signal.SIGTERM, signal.SIGINT):
        signal.signal(sig, lambda *_: sys.exit(0))
    log("ready COM%d -> %s (%s)" % (opts.com, slave_path, opts.model))

    def answer(shown, lines):
        log("<- " + shown)
        for out in lines:
            log("-> " + out)
        os.write(master, "".join(out + "\r\n" for out in lines).encode("latin-1", "replace"))
        if shown.upper().startswith("PROGPGR"):
            log("   pager settings: " + json.dumps(device.state["pager"]))

    buf = b""
    poller = select.poll()
    poller.register(master, select.POLLIN)
    try:
        while True:
            events = dict(poller.poll(200)).get(master, 0)
            if events & select.POLLHUP:          # nobody has the port open
                time.sleep(0.02)
                continue
            if not events & select.POLLIN:
                continue
            try:
                buf += os.read(master, 4096)
            except OSError:                      # closed between poll and read
                continue
            while buf:
                if buf[0] == 0xA7:               # Pronto beep setting: 5 raw bytes
                    if len(buf) < 5:
                        break
                    cmd, buf = buf[:5], buf[5:]
                    answer("bytes " + " ".join("%02X" % b for b in cmd), device.beep_bytes(cmd))
                    continue
                end = buf.find(b"\n")
                if end < 0:
                    break
                line, buf = buf[:end].decode("latin-1").rstrip("\r"), buf[end + 1:]
                answer(line, device.command(line))
    except (KeyboardInterrupt, SystemExit):
        pass
    finally:
        if os.path.islink(link) and os.readlink(link) == slave_path:
            os.unlink(link)
        log("stopped")


if __name__ == "__main__":
    main()
