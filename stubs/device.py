#!/usr/bin/env python3
"""Stand-in for the SMS alarm device, a host we don't have: it answers the program's commands on a
pseudo-terminal, as the device answers on a serial port.

Usage: device.py PORT STATE
PORT becomes a link to the pty's slave side: type it into the main window's port box. STATE is a
text file of NAME=VALUE lines ('#' starts a comment). NAME is a command as the program sends it,
without '@' and arguments (STAN, EVNT3, MSG0...); VALUE is the reply after the name, its status first
(OK;SMS-01, NO). PASSWORD is the login password, and each LOG line is one record of the SMS log
(content>mode>direction>number>date). A command that the state holds no value for answers ER.
Each exchange is printed on standard output.
"""
import os
import pty
import signal
import sys
import tty


def load(path):
    state, log = {}, []
    with open(path, encoding="utf-8") as f:
        for line in f:
            line = line.rstrip("\r\n")
            if not line or line.startswith("#"):
                continue
            name, _, value = line.partition("=")
            if name == "LOG":
                log.append(value)
            else:
                state[name] = value
    return state, log


class Device:
    def __init__(self, state, log):
        self.state = state
        self.log = log
        self.logged_in = False
        self.login_errors = 0

    def answer(self, command):
        """Returns the reply lines to one command, such as 'EVNT3' or 'LOGIN;1234'."""
        name, _, arg = command.partition(";")
        if name == "LOGIN":
            self.logged_in = arg == self.state.get("PASSWORD")
            self.login_errors = 0 if self.logged_in else self.login_errors + 1
            value = "%s;%d" % ("OK" if self.logged_in else "NO", self.login_errors)
        elif name == "LOGOUT":
            self.logged_in = False
            value = "OK;%d" % self.login_errors
        elif name == "ISLOGIN":
            value = "OK;%d" % self.logged_in
        elif name.startswith("LOGEN"):
            self.state["LOGST"] = "OK" if name[5:] == "1" else "NO"
            value = "OK"
        elif name.startswith("DOCTRL"):
            value = self.switch_output(name[6:], arg)
        elif name == "CLRSMSLOG":
            self.log.clear()
            value = "OK"
        elif name == "SMSLOG":
            if not self.log:
                return [";SMSLOG;OK;(-Non)"]
            return [";SMSLOG;OK;START"] + self.log + [";SMSLOG;OK;END"]
        else:
            value = self.state.get(name, "ER")
        return [";%s;%s" % (name, value)]

    def switch_output(self, channel, onoff):
        """Sets DO<channel> in the state's @IOSTA reply: OK;DI0-DI2;AI0-AI7;DO0-DO2;CT0-CT2."""
        fields = self.state.get("IOSTA", "").split(";")
        if fields[0] != "OK" or channel not in ("0", "1", "2") or onoff not in ("ON", "OFF"):
            return "ER"
        fields[12 + int(channel)] = "1" if onoff == "ON" else "0"
        self.state["IOSTA"] = ";".join(fields)
        return "OK"


def main():
    port, state_path = sys.argv[1], sys.argv[2]
    device = Device(*load(state_path))
    master, slave = pty.openpty()
    tty.setraw(slave)
    if os.path.lexists(port):
        os.remove(port)
    os.symlink(os.ttyname(slave), port)
    signal.signal(signal.SIGTERM, lambda *_: sys.exit(0))
    print("device stand-in on " + port, flush=True)
    pending = b""
    try:
        while True:
            pending += os.read(master, 1024)
            while b"\r" in pending:
                line, pending = pending.split(b"\r", 1)
                command = line.decode("ascii", "replace").strip().lstrip("@")
                if command:
                    reply = device.answer(command)
                    print("@%s -> %s" % (command, " | ".join(reply)), flush=True)
                    os.write(master, "".join(r + "\n" for r in reply).encode("ascii"))
    finally:
        os.remove(port)


if __name__ == "__main__":
    main()
