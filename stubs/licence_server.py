"""Stand-in for the licence server, which can't be had here.

A small HTTP server on 127.0.0.1 that answers every request with the XML reply that
ActivationClient reads (STATUS, COMPNAME, MESSAGE, the texts percent-encoded). It knows no
code, so every reply refuses: the status is NONE_FOUND.

    python3 stubs/licence_server.py [port]     (default 8765, as in src/App.config)
"""
import sys
from http.server import BaseHTTPRequestHandler, HTTPServer
from urllib.parse import parse_qs, quote, urlsplit


class Handler(BaseHTTPRequestHandler):
    def do_GET(self):
        code = parse_qs(urlsplit(self.path).query).get("code", [""])[0]
        message = quote("No licence holds the code %s" % code)
        body = ("<?xml version=\"1.0\" encoding=\"utf-8\"?>\n<LICENSE><STATUS>NONE_FOUND</STATUS>"
                "<COMPNAME></COMPNAME><MESSAGE>%s</MESSAGE></LICENSE>\n" % message).encode("utf-8")
        self.send_response(200)
        self.send_header("Content-Type", "text/xml; charset=utf-8")
        self.send_header("Content-Length", str(len(body)))
        self.end_headers()
        self.wfile.write(body)


if __name__ == "__main__":
    port = int(sys.argv[1]) if len(sys.argv) > 1 else 8765
    HTTPServer(("127.0.0.1", port), Handler).serve_forever()
