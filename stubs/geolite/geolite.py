#!/usr/bin/env python3
"""Stand-in for the MaxMind download server that Update GEO Database asks.

It builds a small GeoLiteCity.dat in the legacy GeoIP City Rev1 format from a CSV of ranges
(ranges.csv beside this file) and serves it gzipped at the path that MaxMind.DownloadGEO asks
for. The program reaches it through a proxy setting (http_proxy=http://127.0.0.1:PORT).

  python3 geolite.py build OUT.dat [CSV]    write the database file
  python3 geolite.py serve PORT [CSV]       serve /download/geoip/database/GeoLiteCity.dat.gz

Country codes are turned into the database's country index by asking libGeoIP itself.
"""
import csv, ctypes, gzip, ipaddress, os, sys
from http.server import BaseHTTPRequestHandler, HTTPServer
from urllib.parse import urlparse

HERE = os.path.dirname(os.path.abspath(__file__))
PATH = '/download/geoip/database/GeoLiteCity.dat.gz'
CITY_EDITION_REV1 = 2


def country_ids():
    lib = ctypes.CDLL('libGeoIP.so.1')
    lib.GeoIP_code_by_id.restype = ctypes.c_char_p
    lib.GeoIP_num_countries.restype = ctypes.c_uint
    return {lib.GeoIP_code_by_id(i).decode(): i for i in range(lib.GeoIP_num_countries())}


def u24(value):
    return bytes((value & 0xFF, (value >> 8) & 0xFF, (value >> 16) & 0xFF))


def record(row, ids):
    out = bytearray([ids[row['country']]])
    for field in ('region', 'city', 'postal_code'):
        out += row[field].encode('latin-1') + b'\0'
    out += u24(round((float(row['latitude']) + 180) * 10000))
    out += u24(round((float(row['longitude']) + 180) * 10000))
    if row['country'] == 'US':
        out += u24(int(row['metro_code'] or 0) * 1000 + int(row['area_code'] or 0))
    return bytes(out)


def build(csv_path):
    """Returns the file's bytes: the search tree, the records, then the structure info."""
    ids = country_ids()
    with open(csv_path, newline='') as f:
        rows = list(csv.DictReader(f))
    # The tree walks the address from its top bit; a node holds two 3-byte pointers (bit 0, bit 1).
    tree = [[None, None]]
    leaves = []
    for row in rows:
        net = ipaddress.ip_network(row['network'])
        bits = int(net.network_address)
        node = 0
        for depth in range(net.prefixlen):
            bit = (bits >> (31 - depth)) & 1
            if depth == net.prefixlen - 1:
                tree[node][bit] = ('leaf', len(leaves))
            else:
                if not isinstance(tree[node][bit], int):
                    tree.append([None, None])
                    tree[node][bit] = len(tree) - 1
                node = tree[node][bit]
        leaves.append(record(row, ids))
    segments = len(tree)
    # One pad byte follows the tree, so the first record's pointer lies above the segment count.
    offsets, pos = [], 1
    for rec in leaves:
        offsets.append(pos)
        pos += len(rec)
    out = bytearray()
    for pair in tree:
        for ptr in pair:
            if ptr is None:
                out += u24(segments)
            elif isinstance(ptr, int):
                out += u24(ptr)
            else:
                out += u24(segments + offsets[ptr[1]])
    out += b'\0' + b''.join(leaves)
    out += b'\xff\xff\xff' + bytes([CITY_EDITION_REV1]) + u24(segments)
    return bytes(out)


def serve(port, csv_path):
    body = gzip.compress(build(csv_path))

    class Handler(BaseHTTPRequestHandler):
        def do_GET(self):
            # Through a proxy the request line carries the whole URL.
            if urlparse(self.path).path != PATH:
                self.send_error(404)
                return
            self.send_response(200)
            self.send_header('Content-Type', 'application/octet-stream')
            self.send_header('Content-Length', str(len(body)))
            self.end_headers()
            self.wfile.write(body)

    HTTPServer(('127.0.0.1', port), Handler).serve_forever()


if __name__ == '__main__':
    if len(sys.argv) < 3 or sys.argv[1] not in ('build', 'serve'):
        sys.exit(__doc__)
    source = sys.argv[3] if len(sys.argv) > 3 else os.path.join(HERE, 'ranges.csv')
    if sys.argv[1] == 'build':
        with open(sys.argv[2], 'wb') as f:
            f.write(build(source))
    else:
        serve(int(sys.argv[2]), source)
