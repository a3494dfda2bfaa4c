"""Stand-in for the product's log server (Config.LOG_URL), which cannot be had here.

python3 stubs/log_server.py PORT listens on 127.0.0.1:PORT, prints the URL and body of each POST
on one line, and answers 200. A request in the absolute-URL form that a client sends to a proxy
(http_proxy=http://127.0.0.1:PORT) is taken too.
"""
import sys
from http.server import BaseHTTPRequestHandler, HTTPServer


class Handler(BaseHTTPRequestHandler):
    protocol_version = "HTTP/1.1"

    def do_POST(self):
        body = self.rfile.read(int(self.headers.get("Content-Length", 0))).decode("utf-8")
        url = self.path if "://" in self.path else "http://%s%s" % (self.headers.get("Host"), self.path)
        print(url, body, flush=True)
        self.send_response(200)
        self.send_header("Content-Length", "0")
        self.end_headers()

    def log_message(self, format, *args):
        pass


HTTPServer(("127.0.0.1", int(sys.argv[1])), Handler).serve_forever()
