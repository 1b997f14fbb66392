#!/usr/bin/env python3
"""Stand-in for the cloud sign-in and program-store service that Cloud/ClientHttp.cs posts to.

Not the real service: a plain HTTPS server on 127.0.0.1 that keeps its accounts, their shops and
tills and the program lines stored per till as JSON files in a data folder:
  accounts.json                      [{Mail, Password, ApiKey, Company, Tills: [Shop records]}]
  programs/<API_Id>_<FileNo>.json    {Date, ShopNo, EcrNo, Status, Program_Data}
Password is the hash ClientHttp sends: Base64 of the SHA-256 of the password's ASCII bytes.
Only 200 counts as success for ClientHttp; a refusal is 401 (wrong password or unknown key),
400 (unreadable request) or 404 (unknown till, nothing stored), with Success false in the body.

  python3 cloud_stub.py serve [--port 8443] [--data DIR] [--cert F] [--key F]
  python3 cloud_stub.py adduser MAIL PASSWORD COMPANY [SHOPNO:TILLS ...] [--data DIR]
"""
import argparse, base64, hashlib, json, os, secrets, ssl, sys, threading, time
from http.server import BaseHTTPRequestHandler, ThreadingHTTPServer

HERE = os.path.dirname(os.path.abspath(__file__))
LOCK = threading.Lock()


def pass_hash(password):
    # As ClientHttp: non-ASCII characters become '?' before hashing.
    return base64.b64encode(hashlib.sha256(password.encode("ascii", "replace")).digest()).decode()


def load(path, default):
    if not os.path.exists(path):
        return default
    with open(path, encoding="utf-8") as f:
        return json.load(f)


def save(path, data):
    os.makedirs(os.path.dirname(path), exist_ok=True)
    with open(path + ".tmp", "w", encoding="utf-8") as f:
        json.dump(data, f, indent=1)
    os.replace(path + ".tmp", path)


class Store:
    def __init__(self, folder):
        self.folder = folder
        self.accounts_file = os.path.join(folder, "accounts.json")

    def accounts(self):
        return load(self.accounts_file, [])

    def program_file(self, till_id, file_no):
        name = "%s_%s.json" % (till_id, file_no)
        if os.path.basename(name) != name or name.startswith("."):
            raise KeyError(name)
        return os.path.join(self.folder, "programs", name)


class Handler(BaseHTTPRequestHandler):
    protocol_version = "HTTP/1.1"

    def reply(self, status, body):
        data = json.dumps(body).encode("utf-8")
        self.send_response(status)
        self.send_header("Content-Type", "application/json; charset=utf-8")
        self.send_header("Content-Length", str(len(data)))
        self.end_headers()
        self.wfile.write(data)

    def refuse(self, status, message, **extra):
        self.reply(status, dict(Success=False, ErrorCode=status, Message=message, **extra))

    def do_POST(self):
        length = int(self.headers.get("Content-Length") or 0)
        try:
            req = json.loads(self.rfile.read(length).decode("utf-8"))
            if not isinstance(req, dict):
                raise ValueError
        except ValueError:
            return self.refuse(400, "unreadable request")
        route = {"/SignOn": self.sign_on, "/SignOn/Reset": self.reset, "/Shops": self.shops,
                 "/AllPGMLoad": self.pgm_load, "/PGMSave": self.pgm_save,
                 "/GetAllTillStatus": self.till_status}.get(self.path.rstrip("/"))
        if route is None:
            return self.refuse(404, "no such endpoint")
        with LOCK:
            route(req, self.server.store)

    def account_by_mail(self, accounts, mail, password):
        mail = (mail or "").strip().lower()
        return next((a for a in accounts if a["Mail"].lower() == mail and a["Password"] == password), None)

    def account_by_key(self, accounts, key):
        return next((a for a in accounts if key and a["ApiKey"] == key), None)

    def signed_on(self, account):
        self.reply(200, {"Mail": account["Mail"], "Company": account["Company"], "ApiKey": account["ApiKey"]})

    def sign_on(self, req, store):
        account = self.account_by_mail(store.accounts(), req.get("Mail"), req.get("Password"))
        if account is None:
            return self.refuse(401, "wrong mail or password")
        self.signed_on(account)

    def reset(self, req, store):
        accounts = store.accounts()
        account = self.account_by_mail(accounts, req.get("Mail"), req.get("OldPassword"))
        if account is None or not req.get("NewPassword"):
            return self.refuse(401, "wrong mail or password")
        account["Password"] = req["NewPassword"]
        save(store.accounts_file, accounts)
        self.signed_on(account)

    def shops(self, req, store):
        account = self.account_by_key(store.accounts(), req.get("ApiKey"))
        if account is None:
            return self.refuse(401, "unknown key")
        tills = [t for t in account["Tills"] if t["Activ"] or not req.get("Activ")]
        self.reply(200, tills)

    def till(self, req, store):
        account = self.account_by_key(store.accounts(), req.get("ApiKey"))
        if account is None:
            self.refuse(401, "unknown key", Till_ID=req.get("Till_ID"))
            return None, None
        till = next((t for t in account["Tills"] if t["API_Id"] == req.get("Till_ID")), None)
        if till is None:
            self.refuse(404, "unknown till", Till_ID=req.get("Till_ID"))
        return account, till

    def pgm_load(self, req, store):
        account, till = self.till(req, store)
        if till is None:
            return
        stored = load(store.program_file(till["API_Id"], req.get("FileNo")), None)
        if stored is None:
            return self.refuse(404, "no program stored for this till", Till_ID=till["API_Id"])
        self.reply(200, {"Success": True, "ErrorCode": 0, "Message": "program of " + stored["Date"],
                         "Till_ID": till["API_Id"], "Program": stored["Program_Data"]})

    def pgm_save(self, req, store):
        account, till = self.till(req, store)
        if till is None:
            return
        lines = req.get("Program_Data") or []
        if not lines:
            return self.refuse(400, "no program lines", Till_ID=till["API_Id"])
        # ShopNo "0": every till of the account; EcrNo "0": every till of that shop; else this till.
        shop_no, ecr_no = str(req.get("ShopNo")), str(req.get("EcrNo"))
        if shop_no == "0":
            targets = account["Tills"]
        elif ecr_no == "0":
            targets = [t for t in account["Tills"] if str(t["ShopNo"]) == shop_no]
        else:
            targets = [till]
        stamp = time.strftime("%Y-%m-%d %H:%M:%S")
        for t in targets:
            save(store.program_file(t["API_Id"], req.get("FileNo")),
                 {"Date": stamp, "ShopNo": t["ShopNo"], "EcrNo": t["ECRNo"], "Status": 0, "Program_Data": lines})
        self.reply(200, {"Success": True, "ErrorCode": 0, "Message": "stored for %d till(s)" % len(targets),
                         "Till_ID": till["API_Id"], "ProgramLineCount": len(lines), "Batch": len(targets)})

    def till_status(self, req, store):
        account = self.account_by_key(store.accounts(), req.get("ApiKey"))
        if account is None:
            return self.refuse(401, "unknown key")
        # One line "shop;till;date;status" per till; date "0" when nothing is stored for it.
        folder = os.path.join(store.folder, "programs")
        lines = []
        for t in account["Tills"]:
            stored = [load(os.path.join(folder, n), {}) for n in sorted(os.listdir(folder))
                      if n.startswith(t["API_Id"] + "_")] if os.path.isdir(folder) else []
            last = max(stored, key=lambda p: p["Date"], default={"Date": "0", "Status": 0})
            lines.append("%s;%s;%s;%s" % (t["ShopNo"], t["ECRNo"], last["Date"], last["Status"]))
        self.reply(200, {"Success": True, "ErrorCode": 0, "Message": "", "Till_ID": None, "SalesData": lines})

    def log_message(self, fmt, *args):
        sys.stderr.write("cloud stand-in: %s\n" % (fmt % args))


def add_user(store, mail, password, company, shops):
    accounts = store.accounts()
    if any(a["Mail"].lower() == mail.lower() for a in accounts):
        sys.exit("account %s exists already" % mail)
    next_id = 1 + max((t["Id"] for a in accounts for t in a["Tills"]), default=0)
    tills = []
    for spec in shops or ["1:1"]:
        shop_no, count = (int(x) for x in spec.split(":"))
        for ecr in range(1, count + 1):
            tills.append({"Id": next_id, "CustomerNo": len(accounts) + 1, "ShopNo": shop_no, "ECRNo": ecr,
                          "Company": "%s %d" % (company, shop_no), "Firstname": "", "Lastname": "Till %d" % ecr,
                          "Street": "", "CountryCode": "", "Town": "", "Telephon": "", "EMail": mail,
                          "Password": "", "API_Id": secrets.token_hex(8), "Activ": True})
            next_id += 1
    accounts.append({"Mail": mail, "Password": pass_hash(password), "ApiKey": secrets.token_hex(16),
                     "Company": company, "Tills": tills})
    save(store.accounts_file, accounts)
    print("added %s with %d till(s)" % (mail, len(tills)))


def main():
    parser = argparse.ArgumentParser(description="stand-in for the cloud sign-in/program-store service")
    common = argparse.ArgumentParser(add_help=False)
    common.add_argument("--data", default=os.path.join(HERE, "data"), help="data folder")
    sub = parser.add_subparsers(dest="cmd", required=True)
    serve = sub.add_parser("serve", parents=[common])
    serve.add_argument("--port", type=int, default=8443)
    serve.add_argument("--cert", default=os.path.join(HERE, "localhost.crt"))
    serve.add_argument("--key", default=os.path.join(HERE, "localhost.key"))
    user = sub.add_parser("adduser", parents=[common])
    user.add_argument("mail")
    user.add_argument("password")
    user.add_argument("company")
    user.add_argument("shops", nargs="*", help="SHOPNO:TILLS, e.g. 1:2 (default 1:1)")
    args = parser.parse_args()
    store = Store(args.data)
    if args.cmd == "adduser":
        return add_user(store, args.mail, args.password, args.company, args.shops)
    server = ThreadingHTTPServer(("127.0.0.1", args.port), Handler)
    server.store = store
    context = ssl.SSLContext(ssl.PROTOCOL_TLS_SERVER)
    context.load_cert_chain(args.cert, args.key)
    server.socket = context.wrap_socket(server.socket, server_side=True)
    print("cloud stand-in on https://localhost:%d, data in %s" % (args.port, args.data), flush=True)
    server.serve_forever()


if __name__ == "__main__":
    main()
