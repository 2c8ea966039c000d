#!/usr/bin/env python3
"""Stand-in for the cloud platform that LineNet and LineCore/src/NetManager.cs talk to.

Xingo on 127.0.0.1:PORT (device.line.example:8699): frames [int32 LE body length][int32 LE msg id][protobuf];
every request is answered with its own id and Res{1 Code} = 0 in one send.
HTTPS on 127.0.0.1:HTTPS (open.line.example:443), form account=..&password=..: POST /api/open/line3/register
always refuses ({"code":1}, a licence server); /feed answers {"code":0,"data":CURVE} with CURVE the JSON list in
DIR/feed.json ([{"day":1,"weight":2},...]), {"code":1,"data":null} while there is none.
DIR/platform.log: one JSON line per thing received or pushed, e.g. {"id":1002,"user":..,"password":..},
{"id":1402,"tag":"branch","data":".."}, {"id":1400,"data":".."}, {"http":"feed","account":..,"password":..},
{"push":1700,"branchNo":1,"no":2,"num":3,"weight":40}.
Lines "BranchNo No Num Weight" written to DIR/push are sent as LINE3_FIELD (1700) FieldData frames as they come,
all that are waiting in one send; the file is taken away when read.
Usage: platform.py [--dir DIR (/tmp/line-platform)] [--port 8699] [--https 443, 0 = off]; prints "ready" once
listening. The certificate comes from stubs/platform-cert.sh (run here when missing).
"""
import argparse, collections, json, os, socket, ssl, struct, subprocess, threading
from http.server import BaseHTTPRequestHandler, ThreadingHTTPServer
from urllib.parse import parse_qs

ap = argparse.ArgumentParser()
ap.add_argument('--dir', default=os.environ.get('LINE_PLATFORM_DIR', '/tmp/line-platform'))
ap.add_argument('--port', type=int, default=8699)
ap.add_argument('--https', type=int, default=443)
args = ap.parse_args()
os.makedirs(args.dir, exist_ok=True)
LOG, PUSH, FEED = (os.path.join(args.dir, n) for n in ('platform.log', 'push', 'feed.json'))
NAMES = {1002: ('user', 'password'), 1402: ('tag', 'data')}
lock, pushes = threading.Lock(), collections.deque()


def record(**kw):
    with lock, open(LOG, 'a', encoding='utf-8') as f:
        f.write(json.dumps(kw, ensure_ascii=False) + '\n')


def varint(b, i):
    v = s = 0
    while True:
        v, s, i = v | (b[i] & 0x7F) << s, s + 7, i + 1
        if b[i - 1] < 0x80:
            return v, i


def fields(body):
    """Protobuf body -> {field number: int or str}."""
    out, i = {}, 0
    while i < len(body):
        key, i = varint(body, i)
        if key & 7 == 0:
            out[key >> 3], i = varint(body, i)
        else:
            n, i = varint(body, i)
            out[key >> 3], i = body[i:i + n].decode('utf-8', 'replace'), i + n
    return out


def message(*values):
    """int32 fields 1, 2, ... as protobuf varints (negatives in 10 bytes)."""
    out = bytearray()
    for n, v in enumerate(values, 1):
        out.append(n << 3)
        v &= (1 << 64) - 1
        while v > 0x7F:
            out.append(v & 0x7F | 0x80)
            v >>= 7
        out.append(v)
    return bytes(out)


def frame(msg_id, body):
    return struct.pack('<ii', len(body), msg_id) + body


def take_pushes():
    with lock:
        if os.path.exists(PUSH):
            with open(PUSH) as f:
                pushes.extend([int(x) for x in line.split()] for line in f if len(line.split()) == 4)
            os.remove(PUSH)
        taken = list(pushes)
        pushes.clear()
        return taken


def client(conn):
    buf = b''
    conn.settimeout(0.05)
    with conn:
        while True:
            try:
                data = conn.recv(65536)
            except socket.timeout:
                taken = take_pushes()
                if taken:
                    conn.sendall(b''.join(frame(1700, message(*p)) for p in taken))
                    for p in taken:
                        record(push=1700, **dict(zip(('branchNo', 'no', 'num', 'weight'), p)))
                continue
            except OSError:
                return
            if not data:
                return
            buf += data
            while len(buf) >= 8:
                n, msg_id = struct.unpack_from('<ii', buf)
                if len(buf) < 8 + n:
                    break
                f, buf = fields(buf[8:8 + n]), buf[8 + n:]
                record(id=msg_id, **{k: f.get(i, '') for i, k in enumerate(NAMES.get(msg_id, ('data',)), 1)})
                conn.sendall(frame(msg_id, message(0)))


class Api(BaseHTTPRequestHandler):
    protocol_version = 'HTTP/1.1'

    def do_POST(self):
        form = parse_qs(self.rfile.read(int(self.headers.get('Content-Length') or 0)).decode())
        name = self.path.rsplit('/', 1)[-1]
        if self.path not in ('/api/open/line3/register', '/api/open/line3/feed'):
            return self.send_error(404)
        record(http=name, **{k: v[0] for k, v in form.items()})
        res = {'code': 1, 'data': None}
        if name == 'feed' and os.path.exists(FEED):
            with open(FEED, encoding='utf-8') as f:
                res = {'code': 0, 'data': json.load(f)}
        body = json.dumps(res).encode()
        self.send_response(200)
        self.send_header('Content-Type', 'application/json')
        self.send_header('Content-Length', str(len(body)))
        self.end_headers()
        self.wfile.write(body)

    def log_message(self, *a):
        pass


srv = socket.socket()
srv.setsockopt(socket.SOL_SOCKET, socket.SO_REUSEADDR, 1)
srv.bind(('127.0.0.1', args.port))
srv.listen(8)
if args.https:
    certs = os.environ.get('LINE_PLATFORM_CERTS', '/etc/line-platform')
    if not os.path.exists(os.path.join(certs, 'server.pem')):
        subprocess.run(['bash', os.path.join(os.path.dirname(os.path.abspath(__file__)), 'platform-cert.sh')], check=True)
    ctx = ssl.SSLContext(ssl.PROTOCOL_TLS_SERVER)
    ctx.load_cert_chain(os.path.join(certs, 'server.pem'))
    web = ThreadingHTTPServer(('127.0.0.1', args.https), Api)
    web.socket = ctx.wrap_socket(web.socket, server_side=True)
    threading.Thread(target=web.serve_forever, daemon=True).start()
print('ready', flush=True)
while True:
    threading.Thread(target=client, args=(srv.accept()[0],), daemon=True).start()
