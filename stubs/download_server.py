# Stand-in for downloads.example: an https proxy on 127.0.0.1:PORT serving FOLDER's files.
# Start: python3 stubs/download_server.py FOLDER PORT; clients trust FOLDER/c.
import functools, http.server, os, ssl, sys

d = sys.argv[1]
os.system(f"openssl req -x509 -newkey rsa -nodes -subj /CN=downloads.example -keyout '{d}/k' -out '{d}/c' 2>/dev/null")
tls = ssl.SSLContext(ssl.PROTOCOL_TLS_SERVER)
tls.load_cert_chain(f"{d}/c", f"{d}/k")

class Handler(http.server.SimpleHTTPRequestHandler):
    def do_CONNECT(self):
        # The tunnel carries one request over TLS.
        self.send_response(200)
        self.end_headers()
        self.request = tls.wrap_socket(self.request, server_side=True)
        self.setup()
        self.handle_one_request()

handler = functools.partial(Handler, directory=d)
http.server.ThreadingHTTPServer(("127.0.0.1", int(sys.argv[2])), handler).serve_forever()
