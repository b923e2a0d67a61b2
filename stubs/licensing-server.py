# Stand-in for the licensing server, which can't be had here: it refuses every licence
# by answering "error" to every request. Listens on 127.0.0.1 port 8085.
from http.server import BaseHTTPRequestHandler, HTTPServer


class Refuse(BaseHTTPRequestHandler):
    def do_GET(self):
        self.send_response(200)
        self.end_headers()
        self.wfile.write(b"error")


HTTPServer(("127.0.0.1", 8085), Refuse).serve_forever()
