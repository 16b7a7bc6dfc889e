#!/usr/bin/env python3
"""Stand-in for the update server, which cannot be reached from here.

Serves GET /api/version.php?id=N on 127.0.0.1 and answers "version;url" for program id N from
versions.txt beside this file (one "id;version;url" line each, read on every request), or an empty
body for an id it does not hold. Usage: python3 stubs/update_server.py [port] (default 8765).
"""
import os
import sys
from http.server import BaseHTTPRequestHandler, HTTPServer
from urllib.parse import parse_qs, urlparse

VERSIONS = os.path.join(os.path.dirname(os.path.abspath(__file__)), "versions.txt")


class UpdateHandler(BaseHTTPRequestHandler):
    def do_GET(self):
        url = urlparse(self.path)
        if url.path != "/api/version.php":
            self.send_error(404)
            return
        program_id = parse_qs(url.query).get("id", [""])[0]
        body = ""
        with open(VERSIONS, encoding="utf-8") as versions:
            for line in versions:
                parts = line.strip().split(";", 2)
                if len(parts) == 3 and parts[0] == program_id:
                    body = parts[1] + ";" + parts[2]
                    break
        data = body.encode("utf-8")
        self.send_response(200)
        self.send_header("Content-Type", "text/plain; charset=utf-8")
        self.send_header("Content-Length", str(len(data)))
        self.end_headers()
        self.wfile.write(data)


if __name__ == "__main__":
    port = int(sys.argv[1]) if len(sys.argv) > 1 else 8765
    HTTPServer(("127.0.0.1", port), UpdateHandler).serve_forever()
