# Stand-in for downloads.example: serves FOLDER's files by name on 127.0.0.1:PORT.
# Start: python3 stubs/download_server.py FOLDER PORT, then set http_proxy to it.
import functools, http.server, sys, urllib.parse

class Handler(http.server.SimpleHTTPRequestHandler):
    def translate_path(self, path):
        # A proxied request names the whole URL.
        return super().translate_path(urllib.parse.urlsplit(path).path)

handler = functools.partial(Handler, directory=sys.argv[1])
http.server.ThreadingHTTPServer(("127.0.0.1", int(sys.argv[2])), handler).serve_forever()
