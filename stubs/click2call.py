#!/usr/bin/env python3
"""Stand-in for the click-to-call web service, which can't be reached from here.

Serves GET /tpcc/getnumbers and /tpcc/makecall on 127.0.0.1 for the accounts in accounts.json
(username, password, numbers) beside this file, and prints each call it places on its standard output.
Usage: python3 stubs/click2call.py PORT [ACCOUNTS_FILE]
"""
import json, os, sys
from http.server import BaseHTTPRequestHandler, ThreadingHTTPServer
from urllib.parse import parse_qs, urlsplit

port = int(sys.argv[1])
accounts_file = sys.argv[2] if len(sys.argv) > 2 else os.path.join(os.path.dirname(os.path.abspath(__file__)), "accounts.json")
with open(accounts_file) as f:
    accounts = json.load(f)


def answer(path, query):
    """The text the service answers for one request, or None for an unknown path."""
    if path not in ("/tpcc/getnumbers", "/tpcc/makecall"):
        return None
    account = next((a for a in accounts
                    if a["username"] == query.get("username") and a["password"] == query.get("password")), None)
    if account is None:
        return "100:Authentication Failed"
    if path == "/tpcc/getnumbers":
        return ",".join(account["numbers"])
    from_number, to_number = query.get("fromnumber", "").strip(), query.get("tonumber", "").strip()
    if from_number not in account["numbers"]:
        return "101:From number " + from_number + " is not a number of this account"
    if not to_number:
        return "102:To number is empty"
    print("call from " + from_number + " to " + to_number, flush=True)
    return "000:Call placed from " + from_number + " to " + to_number


class Handler(BaseHTTPRequestHandler):
    def do_GET(self):
        url = urlsplit(self.path)
        text = answer(url.path, {k: v[0] for k, v in parse_qs(url.query, keep_blank_values=True).items()})
        body = (text if text is not None else "Not found").encode("ascii", "replace")
        self.send_response(200 if text is not None else 404)
        self.send_header("Content-Type", "text/plain")
        self.send_header("Content-Length", str(len(body)))
        self.end_headers()
        self.wfile.write(body)

    def log_message(self, format, *args):
        pass


server = ThreadingHTTPServer(("127.0.0.1", port), Handler)
print("click-to-call stand-in listening on 127.0.0.1:" + str(port), flush=True)
server.serve_forever()
