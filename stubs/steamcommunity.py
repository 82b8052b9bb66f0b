#!/usr/bin/env python3
"""Stand-in for Steam Community, which can't be reached here: serves profile pages on 127.0.0.1.

GET /id/<name> and GET /profiles/<digits> render the profile of that key in profiles.json (read
anew on every request), using only the parts of a page that Source Stalker scrapes. A key not in
the file gets a "profile could not be found" page. Usage: steamcommunity.py [port] (default 8090).
"""
import html
import json
import os
import re
import sys
from http.server import BaseHTTPRequestHandler, ThreadingHTTPServer

PROFILES = os.path.join(os.path.dirname(os.path.abspath(__file__)), "profiles.json")
HEADERS = {"offline": "Currently Offline", "online": "Currently Online", "ingame": "Currently In-Game"}


def render(profile):
    if profile is None:
        return "<div class=\"error_ctn\">The specified profile could not be found.</div>"
    if profile["status"] == "private":
        return "<div class=\"profile_private_info\">This profile is private.</div>"
    body = "<div class=\"profile_in_game_header\">%s</div>" % html.escape(
        HEADERS.get(profile["status"], profile["status"]))
    if "game" in profile:
        body += "<div class=\"profile_in_game_name\">%s</div>" % html.escape(profile["game"])
    if "server" in profile:
        body += "<a class=\"btn_green_white_innerfade btn_small_thin\" href=\"%s\">Join Game</a>" % html.escape(
            profile["server"])
    return body


class Handler(BaseHTTPRequestHandler):
    def do_GET(self):
        match = re.fullmatch(r"/(?:id/([^/]+)|profiles/(\d+))/?", self.path)
        if not match:
            self.send_error(404)
            return
        with open(PROFILES, encoding="utf-8") as f:
            profile = json.load(f).get(match.group(1) or match.group(2))
        page = "<html><head><title>Steam Community</title></head><body>%s</body></html>" % render(profile)
        data = page.encode("utf-8")
        self.send_response(200)
        self.send_header("Content-Type", "text/html; charset=utf-8")
        self.send_header("Content-Length", str(len(data)))
        self.end_headers()
        self.wfile.write(data)


if __name__ == "__main__":
    port = int(sys.argv[1]) if len(sys.argv) > 1 else 8090
    ThreadingHTTPServer(("127.0.0.1", port), Handler).serve_forever()
