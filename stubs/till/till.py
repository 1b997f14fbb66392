#!/usr/bin/env python3
"""Stand-in for the cash register (till) that ZalteRex talks to; not the device, only enough of it
for ZalteRex to run. Usage: python3 till.py FOLDER. Listens on 127.0.0.1:61055 and keeps the till's
files in FOLDER: what is sent is stored there, what is read comes from there.

FOLDER holds: R:/S:nnnn <-> nnnn (e.g. 0900); X:nnnn / Z:nnnn -> X/nnnn, Z/nnnn, or with a report
date D: X/nnnn_D (plain) and Z/nnnn_D (sent as a named file); K -> Images/, L -> rctlogos/,
T -> Rnd/, F -> the folder named by its path extra; a file name starting with * moves the folder.
B:0001 / B:0002: 0900 read / custdisplay/ written, then the K, L, F, S requests that follow.
A file or request it does not know answers 1 and error byte 26.
"""
import os, socketserver, struct, sys

CHUNK, FILENAME, PATHNAME, REPORT_DATE = 16384, 12, 11, 13
FOLDERS = {'K': 'Images', 'L': 'rctlogos', 'T': 'Rnd'}
ROOT = sys.argv[1]


class Till(socketserver.BaseRequestHandler):
    def take(self, n):
        data = b''
        while len(data) < n:
            part = self.request.recv(n - len(data))
            if not part:
                raise EOFError
            data += part
        return data

    def int(self):
        return struct.unpack('>I', self.take(4))[0]

    def put(self, *ints):
        self.request.sendall(struct.pack('>%dI' % len(ints), *ints))

    def handle(self):
        try:
            while True:
                self.serve(self.take(self.int()))
        except EOFError:
            pass

    def serve(self, packet):
        end = next((i for i, b in enumerate(packet) if b < 32), len(packet))
        cmd, no = packet[:end].decode().split(':')
        extras, i = {}, end
        while i < len(packet):
            extras[packet[i]] = packet[i + 2:i + 2 + packet[i + 1]].decode()
            i += 2 + packet[i + 1]
        print(cmd, no, extras, flush=True)
        name, date = extras.get(FILENAME, ''), extras.get(REPORT_DATE)
        if cmd in 'RS':
            return self.send_file(path(no)) if cmd == 'R' else self.store_file(path(no))
        if cmd in 'XZ':
            file = path(cmd, no + ('_' + date if date else ''))
            if cmd == 'Z' and date and os.path.isfile(file):
                return self.send_folder(os.path.dirname(file), [os.path.basename(file)])
            return self.send_file(file)
        if cmd == 'B':
            return self.send_file(path('0900')) if no == '0001' else self.store_folder(path('custdisplay'))
        folder = path(FOLDERS.get(cmd) or extras.get(PATHNAME, '').replace('\\', '/').strip('/'))
        if cmd not in 'KLTF' or not name:
            return self.error()
        if name.startswith('*'):
            return self.send_folder(folder) if no == '0001' else self.store_folder(folder)
        return self.send_file(path(folder, name)) if no == '0001' else self.store_file(path(folder, name))

    def error(self):
        self.put(1)
        self.request.sendall(bytes([26]))

    def chunks(self, file):
        with open(file, 'rb') as f:
            data, k = f.read(), 0
        while data:
            n = CHUNK - (len(data) == CHUNK + 1)  # ZalteRex reads a chunk of length 1 as an error
            k += 1
            self.put(len(data[:n]), k)
            self.request.sendall(data[:n])
            data = data[n:]

    def send_file(self, file):
        if not os.path.isfile(file):
            return self.error()
        self.put(0)
        self.chunks(file)
        self.put(0)

    def send_folder(self, folder, names=None):
        self.put(0)
        for name in names or (sorted(os.listdir(folder)) if os.path.isdir(folder) else []):
            if os.path.isfile(path(folder, name)):
                self.put(len(name) + 2, 0)
                self.request.sendall(bytes([FILENAME, len(name)]) + name.encode())
                self.chunks(path(folder, name))
        self.put(0)

    def store_file(self, file):
        self.put(0)
        data = b''
        while True:
            n = self.int()
            if n == 0:
                break
            self.int()
            data += self.take(n)
        if data:
            write(file, data, 'wb')

    def store_folder(self, folder):
        self.put(0)
        name = None
        while True:
            n = self.int()
            if n == 0:
                break
            k, body = self.int(), self.take(n)
            if k == 0:
                name = body[2:2 + body[1]].decode()
                write(path(folder, name), b'', 'wb')
            else:
                write(path(folder, name), body, 'ab')


def path(*parts):
    return os.path.join(ROOT, *parts)


def write(file, data, mode):
    os.makedirs(os.path.dirname(file), exist_ok=True)
    with open(file, mode) as f:
        f.write(data)


if __name__ == '__main__':
    socketserver.ThreadingTCPServer.allow_reuse_address = True
    socketserver.ThreadingTCPServer.daemon_threads = True
    socketserver.ThreadingTCPServer(('127.0.0.1', 61055), Till).serve_forever()
