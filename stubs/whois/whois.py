#!/usr/bin/env python3
"""Stand-in for a whois server (RFC 3912) for the Whois window.

It answers a query for an address with the record of the range that holds it, read from
records.txt beside this file (records are separated by blank lines; each has a NetRange line).

  python3 whois.py [PORT] [HOST]     default: port 43 on 127.0.0.1
"""
import ipaddress, os, socketserver, sys

HERE = os.path.dirname(os.path.abspath(__file__))


def load(path):
    records = []
    with open(path) as f:
        for block in f.read().split('\n\n'):
            for line in block.splitlines():
                if line.startswith('NetRange:'):
                    first, last = (ipaddress.ip_address(a.strip()) for a in line[9:].split('-'))
                    records.append((first, last, block.strip()))
    return records


RECORDS = load(os.path.join(HERE, 'records.txt'))


class Handler(socketserver.StreamRequestHandler):
    def handle(self):
        query = self.rfile.readline().decode('ascii', 'replace').strip()
        try:
            address = ipaddress.ip_address(query)
            found = [r for first, last, r in RECORDS if first.version == address.version and first <= address <= last]
        except ValueError:
            found = []
        answer = found[0] if found else 'No match found for ' + query + '.'
        self.wfile.write((answer + '\r\n').encode('utf-8'))


if __name__ == '__main__':
    port = int(sys.argv[1]) if len(sys.argv) > 1 else 43
    host = sys.argv[2] if len(sys.argv) > 2 else '127.0.0.1'
    socketserver.ThreadingTCPServer.allow_reuse_address = True
    socketserver.ThreadingTCPServer((host, port), Handler).serve_forever()
