#!/usr/bin/python3
"""Stand-in for the NR gateway: not the device, a plain SSH server that plays its command line.

It listens on a loopback address and port (never the factory address the tools name), logs in
with a password and answers the CLI commands NrGwCommon.Command sends, keeping what is set so that
"show status ..." gives it back. One process is one unit; its serial, MAC and the like are given
when it starts. While it is up at an address it is listed under $NRGW_STUB_DIR/arp/ for the arp
stand-in.

    /usr/bin/python3 stubs/gateway/nrgw_stub.py --ip 127.0.0.3 --port 58729 --mac 00:11:22:33:44:55
"""
import argparse
import ipaddress
import os
import random
import shlex
import signal
import socket
import sys
import threading
import time

import paramiko

PROMPT = "CLI> "
FACTORY_ADMIN = ("admin", "Admin1234")
FACTORY_NORMAL = ("normal", "Normal1234")
RATS = ("4G", "4G/5G(EN-DC)", "4G/5G(EN-DC)/5G", "5G")
ON_OFF = ("on", "off")


class Unit:
    """The per-unit state: accounts, settings, and the live status the maintenance tool shows."""

    def __init__(self, args):
        self.lock = threading.RLock()
        self.started = time.time()
        self.stub_dir = args.stub_dir
        self.mac = args.mac.lower().replace("-", ":")
        self.serial, self.imei, self.imsi, self.sw_version = args.serial, args.imei, args.imsi, args.sw_version
        self.admin_user, self.admin_pass = FACTORY_ADMIN[0], args.admin_password
        self.normal_user, self.normal_pass = FACTORY_NORMAL
        self.rx = self.tx = 0
        self.listeners = {}
        gw = args.ip.rsplit(".", 1)[0] + ".1"
        self.cfg = {
            "rat": "4G/5G(EN-DC)",
            "apn": ["", "none", "", "", "ipv4"],
            "flash": [1000, 10, 500, 500, 0, 1, 2, 3, 4],
            "thresh lte": [-85, -95, -105, -115, -8, -11, -14, -17],
            "thresh nr": [-80, -90, -100, -110, -7, -10, -13, -16],
            "eth": [args.ip, "255.255.255.0", gw],
            "dhcp access": "on", "dhcp lease": 86400,
            "dhcp addr": [args.ip.rsplit(".", 1)[0] + ".100", args.ip.rsplit(".", 1)[0] + ".200"],
            "link_pt access": "off", "link_pt delay": 10,
            "nat type": "symmetric",
            "portmapping access": "off",
            "portmapping ipaddr": ["0.0.0.0"] * 10, "portmapping proto": ["none"] * 10, "portmapping portno": [0] * 10,
            "ssh portno": args.port,
            "tr069 access": "off", "acs url": "", "acs user name": "", "acs password": "",
            "connection request user name": "", "connection request password": "",
            "periodic info access": "off", "periodic info interval": 3600,
            "https portno": 443, "sftp portno": 22, "system info": "",
        }

    # ---- where it listens -------------------------------------------------------------------
    def listen(self, ip, port):
        """Moves the SSH service to ip:port (loopback only); sessions already open go on."""
        if not ipaddress.ip_address(ip).is_loopback:
            print("not listening on %s: only loopback addresses are served" % ip, file=sys.stderr)
            return
        sock = socket.socket(socket.AF_INET, socket.SOCK_STREAM)
        sock.setsockopt(socket.SOL_SOCKET, socket.SO_REUSEADDR, 1)
        sock.bind((ip, port))
        sock.listen(8)
        with self.lock:
            for old in list(self.listeners):
                moved = self.listeners.pop(old)
                moved.shutdown(socket.SHUT_RDWR)     # wakes accept_loop, so the address is free
                moved.close()
                self.unregister(old[0])
            self.listeners[(ip, port)] = sock
            self.register(ip)
        threading.Thread(target=accept_loop, args=(self, sock), daemon=True).start()
        print("listening on %s:%d" % (ip, port), flush=True)

    def register(self, ip):
        os.makedirs(os.path.join(self.stub_dir, "arp"), exist_ok=True)
        with open(os.path.join(self.stub_dir, "arp", ip), "w") as f:
            f.write("%s %d\n" % (self.mac, os.getpid()))

    def unregister(self, ip):
        try:
            os.remove(os.path.join(self.stub_dir, "arp", ip))
        except FileNotFoundError:
            pass

    def answers(self, ip):
        """A stand-in up at ip answers a ping from the unit, as the arp and ping stand-ins see it."""
        try:
            with open(os.path.join(self.stub_dir, "arp", ip)) as f:
                os.kill(int(f.read().split()[1]), 0)
            return True
        except (OSError, ValueError, IndexError):
            return False

    def shutdown(self, *_):
        for ip, _port in list(self.listeners):
            self.unregister(ip)
        os._exit(0)

    # ---- live status --------------------------------------------------------------------------
    def uptime(self):
        s = int(time.time() - self.started)
        return "%d:%02d:%02d:%02d" % (s // 86400, s // 3600 % 24, s // 60 % 60, s % 60)

    def counters(self):
        with self.lock:
            self.rx += random.randint(200000, 2000000)
            self.tx += random.randint(50000, 500000)
            rx, tx = self.rx, self.tx
        return ["RX bytes: %d" % rx, "TX bytes: %d" % tx, "RX packets: %d" % (rx // 1400),
                "TX packets: %d" % (tx // 1400), "RX packets error: 0", "TX packets error: 0",
                "RX overflows: 0", "TX overflows: 0"]

    def status(self, what):
        if what in ("cellular statistics", "eth statistics"):
            return self.counters()
        c = self.cfg
        j = random.randint(-3, 3)
        table = {
            "card": ["Present"],
            "operator": ["StubOperator"],
            "register": ["OOS: no", "RAT: 4G+5G(Sub6)", "Operator Name: StubOperator", "MCC: 001", "MNC: 01"],
            "lte level": ["Level3"],
            "nr level": ["Level4"],
            "cellular ipconfig": ["Connection Status: Connected", "Connection Time: " + self.uptime(),
                                  "IP Address: 10.0.0.2", "Subnet Mask: 255.255.255.0",
                                  "DNS Server Address: 10.0.0.53", "Default Gateway: 10.0.0.1"],
            "eth link": ["up"],
            "usb link": ["down"],
            "serial_number": [self.serial, "HW: stub"],
            "imei": [self.imei],
            "imsi": [self.imsi],
            "eth mac": [self.mac],
            "sw_version": [self.sw_version],
            "lte radio": ["EARFCN : 1850", "PCI : 123", "RSRP : %d" % (-95 + j), "RSRQ : %d" % (-10 + j),
                          "RSSI : -65", "SINR : 12", "Rx power : -60", "Tx power : 10"],
            "nr radio": ["NR-ARFCN : 643334", "PCI : 456", "SS-RSRP : %d" % (-88 + j), "SS-RSRQ : %d" % (-30 + j),
                         "SS-SINR : 20", "CSI-RSRP : %d" % (-90 + j), "CSI-RSRQ : %d" % (-32 + j), "CSI-SINR : 18"],
            "acs control status": [time.strftime("%Y/%m/%d/%H:%M", time.localtime(self.started))],
            "apn": ["APN Name: %s" % c["apn"][0], "Auth Type: %s" % c["apn"][1], "Username: %s" % c["apn"][2],
                    "Password: %s" % c["apn"][3], "PDP Type: %s" % c["apn"][4]],
            "flash pattern": ["%s : %d" % (k, v) for k, v in zip(
                ("Flash mode period", "Flash pattern cycle", "Light off period", "Light on period",
                 "NR signal level4", "NR signal level3", "NR signal level2", "NR signal level1",
                 "NR signal level0"), c["flash"])],
            "thresh lte level": ["%s: %d" % (k, v) for k, v in zip(
                ("P_LTE_4", "P_LTE_3", "P_LTE_2", "P_LTE_1", "Q_LTE_4", "Q_LTE_3", "Q_LTE_2", "Q_LTE_1"), c["thresh lte"])],
            "thresh nr level": ["%s: %d" % (k, v) for k, v in zip(
                ("P_NR_4", "P_NR_3", "P_NR_2", "P_NR_1", "Q_NR_4", "Q_NR_3", "Q_NR_2", "Q_NR_1"), c["thresh nr"])],
            "eth ipconfig": ["IP Address: %s" % c["eth"][0], "Subnet Mask: %s" % c["eth"][1], "Default Gateway: %s" % c["eth"][2]],
            "dhcp addr": ["Start: %s" % c["dhcp addr"][0], "End: %s" % c["dhcp addr"][1]],
        }
        if what in table:
            return table[what]
        if what in ("portmapping ipaddr", "portmapping proto", "portmapping portno"):
            return [str(v) for v in c[what]]
        if what in c:
            return [str(c[what])]
        return None


def is_ip(text):
    try:
        return isinstance(ipaddress.ip_address(text), ipaddress.IPv4Address)
    except ValueError:
        return False


def is_int(text, lo=-2 ** 31, hi=2 ** 31 - 1):
    try:
        return lo <= int(text) <= hi
    except ValueError:
        return False


class Session:
    """One shell: echoes typed lines, answers each command, then shows the prompt."""

    def __init__(self, unit, chan, user):
        self.unit, self.chan, self.user = unit, chan, user
        self.dialogue = None      # (prompts still to ask, answers so far, what to do with them)

    def send(self, text):
        self.chan.sendall(text.encode("utf-8"))

    def answer(self, lines):
        self.send("".join(line + "\r\n" for line in lines) + PROMPT)

    def ask(self, prompts, done):
        self.dialogue = (list(prompts[1:]), [], done)
        self.send(prompts[0])

    def run(self):
        u = self.unit
        if self.user == u.admin_user and u.admin_pass == FACTORY_ADMIN[1]:
            # The first admin login with the factory password must change it before anything else.
            self.ask(("Current password: ", "Enter new password: ", "Retype new password: "), self.first_password)
        else:
            self.send(PROMPT)
        buf = ""
        while True:
            data = self.chan.recv(1024)
            if not data:
                return
            for ch in data.decode("utf-8", "replace"):
                if ch == "\x03":
                    buf, self.dialogue = "", None
                    self.send("^C\r\n" + PROMPT)
                elif ch == "\r":
                    line, buf = buf, ""
                    if self.line(line) is False:
                        return
                elif ch != "\n":
                    buf += ch

    def line(self, line):
        if self.dialogue is not None:
            prompts, answers, done = self.dialogue
            answers.append(line)
            self.send("\r\n")                        # answers are not echoed
            if prompts:
                self.send(prompts.pop(0))
                return True
            self.dialogue = None
            return done(answers)
        self.send(line + "\r\n")
        if line.strip() in ("exit", "logout"):
            return False
        try:
            words = shlex.split(line)
        except ValueError:
            self.answer(["ERROR"])
            return True
        if not words:
            self.send(PROMPT)
            return True
        with self.unit.lock:
            reply = self.command(words)
        if reply is not None:
            self.answer(reply)
        return True

    def first_password(self, answers):
        u = self.unit
        current, new, retype = answers
        if current != u.admin_pass or new != retype or not new:
            self.send("ERROR\r\n")
            return False
        u.admin_pass = new
        self.answer(["Password updated successfully"])
        return True

    def password_dialogue(self, check, store, ok):
        def done(answers):
            with self.unit.lock:
                if check(answers):
                    store(answers[-1])
                    self.answer([ok])
                else:
                    self.answer(["ERROR"])
            return True
        return done

    # ---- commands -------------------------------------------------------------------------------
    def command(self, w):
        u, c = self.unit, self.unit.cfg
        head = " ".join(w)

        def setter(name, args, valid, value=None):
            if not valid:
                return ["ERROR"]
            c[name] = args[0] if value is None else value
            return ["OK"]

        if w[:2] == ["show", "status"]:
            lines = u.status(" ".join(w[2:]))
            return lines if lines is not None else ["%s: No such command." % head]
        if w[:3] == ["show", "all", "config"]:
            return ["%s: %s" % (k, v) for k, v in sorted(c.items())]
        for name in sorted(COMMANDS, key=len, reverse=True):
            n = name.split()
            if w[:len(n)] == n:
                return COMMANDS[name](self, u, c, w[len(n):], setter)
        return ["%s: No such command." % w[0]]


def cmd_rat(s, u, c, a, setter):
    return setter("rat", a, len(a) == 1 and a[0] in RATS)


def cmd_apn(s, u, c, a, setter):
    ok = len(a) == 5 and a[1] in ("none", "pap", "chap", "auto") and a[4] == "ipv4"
    return setter("apn", a, ok, list(a))


def int_list(name, count):
    def cmd(s, u, c, a, setter):
        ok = len(a) == count and all(is_int(x) for x in a)
        return setter(name, a, ok, [int(x) for x in a] if ok else None)
    return cmd


def on_off(name):
    return lambda s, u, c, a, setter: setter(name, a, len(a) == 1 and a[0] in ON_OFF)


def number(name, lo, hi):
    def cmd(s, u, c, a, setter):
        ok = len(a) == 1 and is_int(a[0], lo, hi)
        return setter(name, a, ok, int(a[0]) if ok else None)
    return cmd


def text(name):
    return lambda s, u, c, a, setter: setter(name, a, len(a) == 1)


def cmd_eth_ipconfig(s, u, c, a, setter):
    if len(a) != 3 or not all(is_ip(x) for x in a):
        return ["ERROR"]
    moved = a[0] != c["eth"][0]
    c["eth"] = list(a)
    if moved:
        # The tool logs in again at the new address once it has logged out.
        threading.Timer(0.5, u.listen, (a[0], c["ssh portno"])).start()
    return ["OK"]


def cmd_dhcp_addr(s, u, c, a, setter):
    return setter("dhcp addr", a, len(a) == 2 and all(is_ip(x) for x in a), list(a))


def cmd_nat_type(s, u, c, a, setter):
    return setter("nat type", a, len(a) == 1 and a[0] in ("symmetric", "cone"))


def portmapping(name, valid, convert=str):
    def cmd(s, u, c, a, setter):
        if len(a) != 2 or not is_int(a[0], 1, 10) or not valid(a[1]):
            return ["ERROR"]
        c[name][int(a[0]) - 1] = convert(a[1])
        return ["OK"]
    return cmd


def cmd_ssh_portno(s, u, c, a, setter):
    if len(a) != 1 or not is_int(a[0], 1, 65535):
        return ["ERROR"]
    c["ssh portno"] = int(a[0])
    threading.Timer(0.5, u.listen, (c["eth"][0], int(a[0]))).start()
    return ["OK"]


def secret(name):
    def cmd(s, u, c, a, setter):
        if len(a) != 1:
            return ["ERROR"]
        same = lambda ans: ans[0] == ans[1]
        s.ask(("Enter password: ", "Retype password: "),
              s.password_dialogue(same, lambda v: c.__setitem__(name, v), "Set password successfully"))
        return None
    return cmd


def cmd_system_info(s, u, c, a, setter):
    c["system info"] = " ".join(a)
    return ["OK"]


def sftp(s, u, c, a, setter):
    return ["OK"] if len(a) == 4 and is_ip(a[2]) and all(a) else ["ERROR"]


def cmd_ping(s, u, c, a, setter):
    count = int(a[a.index("-c") + 1]) if "-c" in a and is_int(a[a.index("-c") + 1], 1) else 4
    target = a[-1] if a else ""
    got = count if u.answers(target) else 0
    lines = ["PING %s 56 data bytes" % target]
    lines += ["64 bytes from %s: seq=%d ttl=64 time=1.0 ms" % (target, i) for i in range(got)]
    lines += ["%d packets transmitted, %d packets received, %d%% packet loss" % (count, got, 100 - 100 * got // count)]
    return lines


def cmd_adminname(s, u, c, a, setter):
    if len(a) != 2 or a[0] != u.admin_user or not a[1].isalnum():
        return ["ERROR"]
    u.admin_user = a[1]
    return ["Username updated successfully"]


def cmd_username(s, u, c, a, setter):
    if len(a) != 2 or a[0] != u.normal_user or not a[1].isalnum():
        return ["ERROR"]
    u.normal_user = a[1]
    return ["Username updated successfully"]


def change_password(account):
    def cmd(s, u, c, a, setter):
        if len(a) != 1 or a[0] != getattr(u, account + "_user"):
            return ["ERROR"]
        check = lambda ans: ans[0] == getattr(u, account + "_pass") and ans[1] == ans[2] and ans[1] != ""
        s.ask(("Current password: ", "Enter new password: ", "Retype new password: "),
              s.password_dialogue(check, lambda v: setattr(u, account + "_pass", v), "Password updated successfully"))
        return None
    return cmd


COMMANDS = {
    "rat": cmd_rat,
    "apn": cmd_apn,
    "flash pattern": int_list("flash", 9),
    "thresh lte level": int_list("thresh lte", 8),
    "thresh nr level": int_list("thresh nr", 8),
    "eth ipconfig": cmd_eth_ipconfig,
    "dhcp access": on_off("dhcp access"),
    "dhcp lease": number("dhcp lease", 60, 86400),
    "dhcp addr": cmd_dhcp_addr,
    "link_pt access": on_off("link_pt access"),
    "link_pt delay": number("link_pt delay", 0, 60),
    "nat type": cmd_nat_type,
    "portmapping access": on_off("portmapping access"),
    "portmapping ipaddr": portmapping("portmapping ipaddr", is_ip),
    "portmapping proto": portmapping("portmapping proto", lambda v: v in ("tcp", "udp", "tcpudp", "icmp", "none")),
    "portmapping portno": portmapping("portmapping portno", lambda v: is_int(v, 0, 65535), int),
    "ssh portno": cmd_ssh_portno,
    "tr069 access": on_off("tr069 access"),
    "acs url": text("acs url"),
    "acs user name": text("acs user name"),
    "acs password": secret("acs password"),
    "connection request user name": text("connection request user name"),
    "connection request password": secret("connection request password"),
    "periodic info access": on_off("periodic info access"),
    "periodic info interval": number("periodic info interval", 1, 86400),
    "https portno": number("https portno", 0, 65535),
    "sftp portno": number("sftp portno", 0, 65535),
    "system info": cmd_system_info,
    "sftp fwup": sftp,
    "sftp certificate_get": sftp,
    "sftp log": sftp,
    "ping": cmd_ping,
    "adminname": cmd_adminname,
    "adminpassword": change_password("admin"),
    "username": cmd_username,
    "password": change_password("normal"),
}


class Server(paramiko.ServerInterface):
    def __init__(self, unit):
        self.unit = unit
        self.shell = threading.Event()

    def check_auth_password(self, username, password):
        u = self.unit
        with u.lock:
            ok = (username, password) in ((u.admin_user, u.admin_pass), (u.normal_user, u.normal_pass))
        return paramiko.AUTH_SUCCESSFUL if ok else paramiko.AUTH_FAILED

    def get_allowed_auths(self, username):
        return "password"

    def check_channel_request(self, kind, chanid):
        return paramiko.OPEN_SUCCEEDED if kind == "session" else paramiko.OPEN_FAILED_ADMINISTRATIVELY_PROHIBITED

    def check_channel_pty_request(self, *args):
        return True

    def check_channel_shell_request(self, channel):
        self.shell.set()
        return True


HOST_KEY = None


def serve(unit, conn):
    transport = paramiko.Transport(conn)
    transport.add_server_key(HOST_KEY)
    server = Server(unit)
    try:
        transport.start_server(server=server)
        chan = transport.accept(20)
        if chan is None or not server.shell.wait(10):
            return
        Session(unit, chan, transport.get_username()).run()
    except (EOFError, OSError, paramiko.SSHException):
        pass
    finally:
        transport.close()


def accept_loop(unit, sock):
    while True:
        try:
            conn, _ = sock.accept()
        except OSError:
            return                               # the listener was moved elsewhere
        threading.Thread(target=serve, args=(unit, conn), daemon=True).start()


def main():
    global HOST_KEY
    p = argparse.ArgumentParser(description=__doc__.splitlines()[0])
    p.add_argument("--ip", default="127.0.0.3")
    p.add_argument("--port", type=int, default=58729)
    p.add_argument("--mac", default="00:11:22:33:44:55")
    p.add_argument("--serial", default="SN0000000001")
    p.add_argument("--imei", default="350000000000001")
    p.add_argument("--imsi", default="440100000000001")
    p.add_argument("--sw-version", default="1.00.00")
    p.add_argument("--admin-password", default=FACTORY_ADMIN[1], help="start with this admin password instead of the factory one")
    p.add_argument("--stub-dir", default=os.environ.get("NRGW_STUB_DIR", "/tmp/nrgw-stub"))
    args = p.parse_args()
    os.makedirs(args.stub_dir, exist_ok=True)
    key_file = os.path.join(args.stub_dir, "host_rsa.key")
    if not os.path.exists(key_file):
        paramiko.RSAKey.generate(2048).write_private_key_file(key_file)
    HOST_KEY = paramiko.RSAKey(filename=key_file)
    unit = Unit(args)
    signal.signal(signal.SIGTERM, unit.shutdown)
    signal.signal(signal.SIGINT, unit.shutdown)
    unit.listen(args.ip, args.port)
    while True:
        time.sleep(3600)


if __name__ == "__main__":
    main()
