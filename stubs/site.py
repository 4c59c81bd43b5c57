#!/usr/bin/env python3
"""Stand-in for the product's web site, for tests and tries here: not the real site.
The program reaches it as its HTTP proxy (http_proxy=http://127.0.0.1:PORT), so each request carries the site's full URL.
It serves only the two calls the program makes:
  POST arts/getfile?UserID=&Passmd5=&Vals=&Dims=&name=&cat=, the JPEG as a multipart upload: a plain sign-in
    stand-in answers "Invalid User" unless UserID and Passmd5 match a line "name password" of USERS and the MD5
    of that password; else the JPEG is kept in FOLDER as N.jpg, with Vals, Dims, name and cat in N.txt, and it
    answers "last:N".
  GET arts/checkemailaee?email=: a billing stand-in, it always answers unpaid, "0".
Usage: site.py PORT FOLDER USERS"""
import hashlib, http.server, os, sys, urllib.parse

PORT, FOLDER, USERS = int(sys.argv[1]), sys.argv[2], sys.argv[3]


class Site(http.server.BaseHTTPRequestHandler):
    protocol_version = "HTTP/1.1"

    def answer(self, text):
        body = text.encode()
        self.send_response(200)
        self.send_header("Content-Type", "text/plain")
        self.send_header("Content-Length", str(len(body)))
        self.end_headers()
        self.wfile.write(body)

    def do_GET(self):
        if urllib.parse.urlsplit(self.path).path.endswith("/arts/checkemailaee"):
            return self.answer("0")
        self.send_error(404)

    def do_POST(self):
        url = urllib.parse.urlsplit(self.path)
        body = self.rfile.read(int(self.headers["Content-Length"]))
        if not url.path.endswith("/arts/getfile"):
            return self.send_error(404)
        query = {k: v[0] for k, v in urllib.parse.parse_qs(url.query, keep_blank_values=True).items()}
        with open(USERS) as f:
            users = dict(line.split()[:2] for line in f if line.strip())
        password = users.get(query.get("UserID"))
        if password is None or hashlib.md5(password.encode()).hexdigest() != query.get("Passmd5"):
            return self.answer("Invalid User")
        part = body.split(b"--" + self.headers.get_param("boundary").encode())[1]
        number = len([n for n in os.listdir(FOLDER) if n.endswith(".jpg")]) + 1
        with open(os.path.join(FOLDER, "%d.jpg" % number), "wb") as f:
            f.write(part.split(b"\r\n\r\n", 1)[1][:-2])
        with open(os.path.join(FOLDER, "%d.txt" % number), "w") as f:
            f.write("\n".join(query.get(k, "") for k in ("Vals", "Dims", "name", "cat")) + "\n")
        self.answer("last:%d" % number)


http.server.ThreadingHTTPServer(("127.0.0.1", PORT), Site).serve_forever()
