#!/usr/bin/env python3
"""Stand-in for the line's field devices on 127.0.0.1 TCP ports (com rows with ComStyle 1, Ip 127.0.0.1):
main boards and branch boards (16-byte valve frames), V20 inverters (Modbus RTU FC16), Vlt inverters
(FC protocol frames), Xk2/Ind2 scales and signal units (Modbus RTU FC03). Keeps valve state, logs what it is asked.

  python3 stubs/devsim.py --main 15001 --board 15002 --v20 15003 --vlt 15004 --xk2 15005 --ind2 15006 --signal 15007 \
      [--weight PORT[:SLAVE]=KG] [--level PORT=BITS] [--flow SCALE=DEV:KEY:KGPS] [--ctl 15000] [--log FILE]

Every option may repeat. Prints "ready" once listening. The control port takes one command per line:
  weight PORT [SLAVE] KG | level PORT BITS | flow SCALE DEV KEY KGPS | valve PORT ADDR NUM | speed PORT | log PORT | state
flow: while valve KEY ("NUM" on any address or "ADDR.NUM") of board DEV is open, or while inverter DEV runs
(KEY "-", rate scaled by Hz/50), the scale's weight changes by KGPS per second (negative to fall).
"""
import argparse, json, socketserver, struct, sys, threading, time

KINDS = ("main", "board", "v20", "vlt", "xk2", "ind2", "signal")
lock = threading.RLock()
kind, valves, levels, speeds, weights, flows, logs = {}, {}, {}, {}, {}, [], {}
out = sys.stdout


def log(port, text):
    with lock:
        logs.setdefault(port, []).append(text)
        del logs[port][:-50]
        out.write("%s %s:%d %s\n" % (time.strftime("%H:%M:%S"), kind.get(port, "ctl"), port, text))
        out.flush()


def crc(b):
    c = 0xFFFF
    for x in b:
        c ^= x
        for _ in range(8):
            c = (c >> 1) ^ 0xA001 if c & 1 else c >> 1
    return struct.pack("<H", c)


def bcc(b):
    r = 0
    for x in b:
        r ^= x
    return r


def valve_frame(port, f):
    """16-byte frame C6 10 id4 addr2 01 cmd param value2 00 bcc 6C; reply = echo with byte 13 = result."""
    addr, cmd, param, val = f[6] << 8 | f[7], f[9], f[10], f[11] << 8 | f[12]
    if cmd == 18:
        log(port, "set address %d" % val)
        return None
    if cmd == 17:
        with lock:
            board = valves.setdefault(port, {})
            for a in (list(board) if addr == 0 else [addr]):
                d = board.setdefault(a, {})
                alls = val in (0xFF00, 0xF000)
                for k in ((set(d) | set(range(1, 31)) if param else set(d)) if alls else [val]):
                    d[k] = param
        log(port, "%s %d valve %s" % ("open" if param else "close", addr, "all" if val in (0xFF00, 0xF000) else val))
        res = 1
    elif cmd == 16:
        res = levels.get(port, 0) if param == 0x22 else 1
        log(port, "query %d 0x%02x" % (addr, param))
    else:
        return None
    if addr == 0:
        return None
    r = bytearray(f)
    r[13] = res
    r[14] = bcc(r[1:14])
    return bytes(r)


def registers(port, slave):
    w = weights.get((port, slave), 0.0)
    if kind[port] == "ind2":
        return list(struct.unpack(">HH", struct.pack(">f", w)))
    raw = int(round(w * 100)) & 0xFFFFFFFF
    return [0, 0, raw >> 16, raw & 0xFFFF, 0, 0, 0, 2]


def modbus_frame(port, f):
    slave, fc = f[0], f[1]
    if f[-2:] != crc(f[:-2]):
        log(port, "bad crc")
        return None
    start, qty = struct.unpack(">HH", f[2:6])
    res = None
    if fc == 16 and kind[port] == "v20" and start == 99 and qty == 2:
        stw, hsw = struct.unpack(">HH", f[7:11])
        with lock:
            speeds[port] = round(hsw * 50.0 / 16384, 2) if stw == 0x047F else 0.0 if stw in (0x047C, 0x047E) else speeds.get(port, 0.0)
        log(port, "write stw 0x%04x hsw %d -> %.2f Hz" % (stw, hsw, speeds[port]))
        res = f[:6]
    elif fc == 3 and kind[port] in ("xk2", "ind2", "signal"):
        with lock:
            regs = registers(port, slave)[start:start + qty]
        log(port, "read slave %d reg %d x%d" % (slave, start, qty))
        if len(regs) == qty:
            res = bytes([slave, 3, qty * 2]) + struct.pack(">%dH" % qty, *regs)
    if res is None:
        log(port, "refused fc %d reg %d" % (fc, start))
        res = bytes([slave, fc | 0x80, 2 if fc == 3 else 1])
    return res + crc(res)


def vlt_frame(port, f):
    """02 06 01 CTW2 REF2 BCC: CTW 0x047C runs at REF*50/16384 Hz, 0x0434 stops."""
    if bcc(f[:7]) != f[7]:
        log(port, "bad bcc")
        return None
    ctw, ref = f[3] << 8 | f[4], f[5] << 8 | f[6]
    with lock:
        speeds[port] = round(ref * 50.0 / 16384, 2) if ctw == 0x047C else 0.0 if ctw == 0x0434 else speeds.get(port, 0.0)
    log(port, "ctw 0x%04x ref %d -> %.2f Hz" % (ctw, ref, speeds[port]))
    r = bytearray(f)
    r[3:5] = b"\x0f\x07" if speeds[port] else b"\x06\x03"
    r[7] = bcc(r[:7])
    return bytes(r)


def frame_len(k, b):
    """Length of the whole frame at the head of b, 0 if more bytes are needed, -1 to drop a byte."""
    if k in ("main", "board"):
        return -1 if b[0] != 0xC6 else 16 if len(b) >= 16 else 0
    if k == "vlt":
        return -1 if b[0] != 0x02 else 8 if len(b) >= 8 else 0
    if len(b) < 8:
        return 0
    n = 9 + b[6] if b[1] == 16 else 8
    return n if len(b) >= n else 0


class Device(socketserver.BaseRequestHandler):
    def handle(self):
        port = self.server.server_address[1]
        k, buf = kind[port], b""
        handler = valve_frame if k in ("main", "board") else vlt_frame if k == "vlt" else modbus_frame
        while True:
            try:
                data = self.request.recv(512)
            except OSError:
                return
            if not data:
                return
            buf += data
            while buf:
                n = frame_len(k, buf)
                if n == 0:
                    break
                if n < 0:
                    buf = buf[1:]
                    continue
                reply = handler(port, buf[:n])
                buf = buf[n:]
                if reply:
                    self.request.sendall(reply)


def control(words):
    cmd, a = words[0], [float(w) if "." in w else int(w, 0) if w[0].isdigit() else w for w in words[1:]]
    with lock:
        if cmd == "weight":
            weights[(a[0], a[1] if len(a) > 2 else 1)] = float(a[2] if len(a) > 2 else a[1])
        elif cmd == "level":
            levels[a[0]] = a[1]
        elif cmd == "flow":
            flows.append((a[0], a[1], str(words[3]), float(a[3])))
        elif cmd == "valve":
            return str(valves.get(a[0], {}).get(a[1], {}).get(a[2], 0))
        elif cmd == "speed":
            return str(speeds.get(a[0], 0.0))
        elif cmd == "log":
            return " | ".join(logs.get(a[0], []))
        elif cmd == "state":
            return json.dumps({"kinds": kind, "valves": valves, "levels": levels, "speeds": speeds,
                               "weights": {"%d:%d" % k: v for k, v in weights.items()}})
        else:
            return "unknown command"
    return "ok"


class Control(socketserver.StreamRequestHandler):
    def handle(self):
        for line in self.rfile:
            words = line.decode().split()
            if words:
                try:
                    reply = control(words)
                except (IndexError, ValueError) as e:
                    reply = "error " + str(e)
                self.wfile.write((reply + "\n").encode())


def flow_loop():
    while True:
        time.sleep(0.1)
        with lock:
            for scale, dev, key, rate in flows:
                if kind.get(dev) in ("v20", "vlt"):
                    f = speeds.get(dev, 0.0) / 50
                else:
                    addr, _, num = key.rpartition(".")
                    board = valves.get(dev, {})
                    f = any(d.get(int(num)) for a, d in board.items() if not addr or a == int(addr, 0))
                w = weights.get((scale, 1), 0.0)
                weights[(scale, 1)] = max(0.0, round(w + rate * f * 0.1, 3))


class Server(socketserver.ThreadingTCPServer):
    daemon_threads = allow_reuse_address = True
    request_queue_size = 256


def main():
    global out
    p = argparse.ArgumentParser(description="device stand-in")
    for k in KINDS:
        p.add_argument("--" + k, type=int, action="append", default=[], metavar="PORT")
    for o in ("weight", "level", "flow"):
        p.add_argument("--" + o, action="append", default=[])
    p.add_argument("--ctl", type=int)
    p.add_argument("--log")
    args = p.parse_args()
    if args.log:
        out = open(args.log, "a")
    servers = []
    for k in KINDS:
        for port in getattr(args, k):
            kind[port] = k
            servers.append(Server(("127.0.0.1", port), Device))
    if args.ctl:
        servers.append(Server(("127.0.0.1", args.ctl), Control))
    for w in args.weight:
        control(["weight"] + w.replace("=", ":").split(":"))
    for lv in args.level:
        control(["level"] + lv.split("="))
    for fl in args.flow:
        control(["flow"] + fl.replace("=", ":").split(":"))
    for s in servers:
        threading.Thread(target=s.serve_forever, daemon=True).start()
    threading.Thread(target=flow_loop, daemon=True).start()
    sys.stdout.write("ready\n")
    sys.stdout.flush()
    try:
        while True:
            time.sleep(3600)
    except KeyboardInterrupt:
        pass


if __name__ == "__main__":
    main()
