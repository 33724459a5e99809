#!/usr/bin/env python3
"""Stand-in for the program's web site (myipbasic.example), which can't be had here.

Serves on 127.0.0.1 what the program reads from that site:
  /myipbasic/file/curip.php       the caller's address, as this server sees the connection
  /myipbasic/file/fileversion.txt the published version: fileversion.txt beside this file, read afresh
Anything else is 404. The program reaches it as a proxy: usage is
  python3 stubs/site.py COMMAND [ARGS...]
which starts the server, runs COMMAND with http_proxy pointing at it, stops the server and exits
with COMMAND's exit code."""
import http.server, os, subprocess, sys, threading, urllib.parse

VERSION_FILE = os.path.join(os.path.dirname(os.path.abspath(__file__)), "fileversion.txt")


class Site(http.server.BaseHTTPRequestHandler):
    def do_GET(self):
        # Through a proxy the request line holds the whole URL; the path is what matters here.
        path = urllib.parse.urlsplit(self.path).path
        if path == "/myipbasic/file/curip.php":
            body = self.client_address[0].encode()
        elif path == "/myipbasic/file/fileversion.txt":
            with open(VERSION_FILE, "rb") as f:
                body = f.read()
        else:
            self.send_error(404)
            return
        self.send_response(200)
        self.send_header("Content-Type", "text/plain")
        self.send_header("Content-Length", str(len(body)))
        self.end_headers()
        self.wfile.write(body)


if __name__ == "__main__":
    server = http.server.ThreadingHTTPServer(("127.0.0.1", 0), Site)
    threading.Thread(target=server.serve_forever, daemon=True).start()
    env = dict(os.environ, http_proxy="http://127.0.0.1:%d" % server.server_port)
    try:
        code = subprocess.call(sys.argv[1:], env=env)
    finally:
        server.shutdown()
    sys.exit(code)
