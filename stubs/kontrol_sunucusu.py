# Stand-in for the remote control server (the licence switch that opens and
# closes copies of ECU_INTERFACE). It always refuses: every GET gets a body
# that is never the token. Listens on 127.0.0.1:8931 and prints each URL.
from http.server import BaseHTTPRequestHandler, HTTPServer


class Kontrol(BaseHTTPRequestHandler):
    def do_GET(self):
        print(self.path, flush=True)
        self.send_response(200)
        self.end_headers()
        self.wfile.write(b"kapali")

    def log_message(self, *args):
        pass


HTTPServer(("127.0.0.1", 8931), Kontrol).serve_forever()
