#!/usr/bin/env python3
# Stand-in for the vendor's and third parties' servers, written from the program's requests,
# because none of them can be reached here. Python 3 standard library only; every reply is
# computed from the data files in this folder and the accounts registered with it.
# Run: python3 server.py [--port 80 --port 8090] [--version 1.0.0.1] [--download FILE]
import argparse, base64, colorsys, hashlib, html, json, os, struct, sys, threading, time, zlib
from http.server import BaseHTTPRequestHandler, ThreadingHTTPServer
from urllib.parse import quote, unquote, unquote_plus, urlsplit

HERE = os.path.dirname(os.path.abspath(__file__))
OPT = None  # the parsed command line


def lines(name):
    """The entries of a data file: no blank lines, no # comments."""
    with open(os.path.join(HERE, name), encoding="utf-8") as f:
        return [l.rstrip("\n") for l in f if l.strip() and not l.startswith("#")]


def query(text, plus=False):
    """Name/value pairs; '+' stays '+' (the program escapes with Uri.EscapeDataString)."""
    out = {}
    for part in text.split("&"):
        k, _, v = part.partition("=")
        if k:
            out[unquote_plus(k) if plus else unquote(k)] = unquote_plus(v) if plus else unquote(v)
    return out


# ---- accounts (login.php / reg.php / browser_cloud) ----
LOCK = threading.Lock()


def load_accounts():
    try:
        with open(OPT.accounts, encoding="utf-8") as f:
            return json.load(f)
    except (OSError, ValueError):
        return {}


def pw_hash(salt, password):
    return hashlib.pbkdf2_hmac("sha256", password.encode("utf-8"), bytes.fromhex(salt), 10000).hex()


def register(name, password, email):
    with LOCK:
        acc = load_accounts()
        if name in acc:
            return False
        salt = os.urandom(8).hex()
        acc[name] = {"salt": salt, "hash": pw_hash(salt, password), "email": email}
        os.makedirs(os.path.dirname(OPT.accounts) or ".", exist_ok=True)
        tmp = OPT.accounts + ".tmp"
        with open(tmp, "w", encoding="utf-8") as f:
            json.dump(acc, f, ensure_ascii=False, indent=1)
        os.replace(tmp, OPT.accounts)
        return True


def check_login(name, password):
    with LOCK:
        a = load_accounts().get(name)
    return a is not None and pw_hash(a["salt"], password) == a["hash"]


# ---- words (suggestions and the search results pages) ----
def matches(q, limit=10):
    q = q.strip().lower()
    if not q:
        return []
    words = [w.strip() for w in lines("words.txt") if not any(c in w for c in '",[]')]
    starts = [w for w in words if w.lower().startswith(q)]
    return (starts + [w for w in words if q in w.lower() and w not in starts])[:limit]


def js_str(s):
    # JSON string; [ and ] escaped so the program's "text between [ and ]" parse is not cut short
    return json.dumps(s, ensure_ascii=False).replace("[", "\\u005b").replace("]", "\\u005d")


# ---- images ----
def png(w, h, px):
    """A PNG of w x h RGBA pixels given by px(x, y) -> (r, g, b, a)."""
    raw = b"".join(b"\0" + bytes(c for x in range(w) for c in px(x, y)) for y in range(h))
    chunk = lambda t, d: struct.pack(">I", len(d)) + t + d + struct.pack(">I", zlib.crc32(t + d))
    return (b"\x89PNG\r\n\x1a\n" + chunk(b"IHDR", struct.pack(">IIBBBBB", w, h, 8, 6, 0, 0, 0))
            + chunk(b"IDAT", zlib.compress(raw, 9)) + chunk(b"IEND", b""))


def rgb(hexcol):
    return tuple(int(hexcol.lstrip("#")[i:i + 2], 16) for i in (0, 2, 4))


def skins():
    return {n: (t, rgb(a), rgb(b)) for n, t, a, b in (l.split("\t") for l in lines("skins.txt"))}


def skin_png(name):
    _, top, bot = skins()[name]
    w, h = 320, 200
    return png(w, h, lambda x, y: tuple(int(top[i] + (bot[i] - top[i]) * y / (h - 1)) for i in range(3)) + (255,))


def icon_px(host):
    """16x16 round badge in a colour derived from the host name, with a white dot."""
    hue = int(hashlib.md5(host.encode()).hexdigest()[:4], 16) / 65535.0
    col = tuple(int(c * 255) for c in colorsys.hsv_to_rgb(hue, 0.65, 0.85))
    def px(x, y):
        d = (x - 7.5) ** 2 + (y - 7.5) ** 2
        return (255, 255, 255, 255) if d < 6 else col + (255,) if d < 60 else (0, 0, 0, 0)
    return px


def ico(host):
    """A classic .ico (one 16x16 32-bit BMP entry) of the host's badge."""
    px, n = icon_px(host), 16
    xor = b"".join(bytes((b, g, r, a)) for y in reversed(range(n)) for r, g, b, a in (px(x, y) for x in range(n)))
    mask = b"\0" * (4 * n)
    img = struct.pack("<IiiHHIIiiII", 40, n, 2 * n, 1, 32, 0, len(xor) + len(mask), 0, 0, 0, 0) + xor + mask
    return struct.pack("<HHH", 0, 1, 1) + struct.pack("<BBBBHHII", n, n, 0, 0, 1, 32, len(img), 22) + img


# ---- pages ----
def page(title, body, bg=None):
    style = ' style="background:url(%s) center/cover"' % html.escape(bg, True) if bg else ""
    return ('<!DOCTYPE html>\n<html><head><meta charset="utf-8"><title>%s</title></head>\n<body%s>\n'
            '<h1>%s</h1>\n%s\n</body></html>\n' % (html.escape(title), style, html.escape(title), body))


def link(href, text):
    return '<li><a href="%s">%s</a></li>' % (html.escape(href, True), html.escape(text))


SIDEBAR = {"1": "资讯", "2": "视频", "3": "购物", "4": "游戏"}
CLOUD = {"favor": "云收藏", "note": "云笔记", "storage": "云存储", "social": "社交", "extend": "扩展",
         "union": "联盟", "live": "直播", "game": "游戏"}


class Handler(BaseHTTPRequestHandler):
    server_version = "stand-in/1.0"

    def reply(self, status, body, ctype="text/html; charset=utf-8", enc="utf-8"):
        data = body if isinstance(body, bytes) else body.encode(enc, "replace")
        self.send_response(status)
        self.send_header("Content-Type", ctype)
        self.send_header("Content-Length", str(len(data)))
        self.end_headers()
        if self.command != "HEAD":
            self.wfile.write(data)

    def text(self, body, status=200):  # what getCode2 reads: GBK, no trailing newline
        self.reply(status, body, "text/plain; charset=gbk", "gbk")

    def log_message(self, fmt, *args):
        sys.stderr.write("%s %s %s\n" % (time.strftime("%H:%M:%S"), self.headers.get("Host", "-") if hasattr(self, "headers") else "-", fmt % args))
        sys.stderr.flush()

    def do_HEAD(self):
        self.do_GET()

    def do_POST(self):
        self.do_GET()

    def do_GET(self):
        u = urlsplit(self.path)
        host = (self.headers.get("Host") or "").split(":")[0].lower()
        path, q = u.path, query(u.query)
        if self.command == "POST":
            n = int(self.headers.get("Content-Length") or 0)
            q.update(query(self.rfile.read(n).decode("utf-8", "replace"), plus=True))
        try:
            self.route(host, path, q)
        except Exception as e:  # a broken data file must not kill the server
            self.log_message("error %r", e)
            self.reply(500, page("500", "<p>%s</p>" % html.escape(repr(e))))

    def route(self, host, path, q):
        hosts = set(lines("hosts.txt"))
        if path.endswith("/browser_sql/login.php"):
            return self.text("ok" if check_login(q.get("name", ""), q.get("pass", "")) else "ko")
        if path.endswith("/browser_sql/reg.php"):
            if not q.get("name") or not q.get("pass"):
                return self.text("error: name and pass are required", 400)
            return self.text("ok" if register(q["name"], q["pass"], q.get("email", "")) else "ko")
        if path == "/su":
            s = ",".join(js_str(w) for w in matches(q.get("wd", "")))
            return self.text("window.baidu.sug({q:%s,p:false,s:[%s]});" % (js_str(q.get("wd", "")), s))
        if path == "/nameplate.php":
            d = q.get("domain", "").strip().lower()
            for dom, region, desc in (l.split("\t") for l in lines("sites.txt")):
                if d == dom or d.endswith("." + dom):
                    data = ["<em>%s</em>%s" % (region, desc), d]
                    return self.text(json.dumps({"status": "success", "domain": d, "data": data}, separators=(",", ":")))
            return self.text(json.dumps({"status": "fail", "domain": d, "data": []}, separators=(",", ":")))
        if path.endswith("/exe_version.php"):
            return self.text(OPT.version or lines("version.txt")[0].strip())
        if path.endswith("/exe_download.php"):
            if not OPT.download or not os.path.isfile(OPT.download):
                return self.reply(404, page("404", "<p>no update file configured</p>"))
            with open(OPT.download, "rb") as f:
                return self.reply(200, f.read(), "application/octet-stream")
        if path.endswith("/ys/webicon/geticon.asp"):
            h = (urlsplit(q.get("sql", "")).hostname or "").lower()
            return self.text(base64.b64encode(png(16, 16, icon_px(h))).decode() if h in hosts else "")
        if path == "/favicon.ico" and host in hosts:
            return self.reply(200, ico(host), "image/x-icon")
        if path.endswith("/browser_pc/skin/index.php"):
            base = "http://%s/browser_pc/skin/img/" % (self.headers.get("Host") or host)
            urls = [base + n + ".png" for n in skins()]
            items = "".join('<li><a href="#" onclick="alert(\'usingBKG[=]%s\');return false;"><img src="%s" width="160" alt="%s"> %s</a></li>'
                            % (u, u, html.escape(t), html.escape(t)) for u, (t, _, _) in zip(urls, skins().values()))
            return self.reply(200, page("皮肤中心", '<ul>%s</ul>\n<p><a href="#" onclick="alert(\'removeBKG[=]\');return false;">恢复默认皮肤</a>'
                                       ' | <a href="#" onclick="alert(\'downloadImage[=]%s\');return false;">保存全部图片</a></p>' % (items, ",".join(urls))))
        if "/browser_pc/skin/img/" in path and path.endswith(".png"):
            name = path.rsplit("/", 1)[1][:-4]
            if name in skins():
                return self.reply(200, skin_png(name), "image/png")
        if path.endswith("/browser_pc/error.php"):
            return self.reply(200, page("无法访问此网页", "<p>该网页无法打开：地址有误、网络不通或服务器没有响应。</p>"
                                        '<ul>%s</ul>' % link("http://www.startsite.example/", "返回起始页")))
        if path.endswith("/browser_pc/left_bar.php"):
            i = q.get("id", "")
            if i.isdigit():
                t = SIDEBAR.get(i, "侧边栏 " + i)
                return self.reply(200, page(t, "<p>侧边栏页面 id=%s：%s</p>" % (html.escape(i), html.escape(t))))
        if path.startswith("/browser_cloud/") and path.endswith(".php"):
            kind, user = path[15:-4], q.get("user", "")
            if kind in CLOUD:
                if not check_login(user, q.get("pass", "")):
                    return self.reply(403, page(CLOUD[kind] + " - 未登录", "<p>用户名或密码不对，请先登录。</p>"))
                return self.reply(200, page("%s - %s" % (CLOUD[kind], user),
                                            "<p>欢迎，%s。这是你的%s（本地替身，暂无内容）。</p>" % (html.escape(user), CLOUD[kind])))
        if host == "www.startsite.example" and path in ("/", "/index.php"):
            bg = q.get("bkg", "")
            body = '<p>来源：%s</p>\n<ul>%s</ul>' % (html.escape(q.get("from", "") or "（未知）"), "".join(
                [link("http://www.skins.example/browser_pc/skin/index.php", "皮肤中心")]
                + [link("http://www.portal.example/browser_pc/left_bar.php?id=" + i, t) for i, t in SIDEBAR.items()]))
            return self.reply(200, page("新标签页", body, bg if bg.startswith(("http://", "https://")) else None))
        if (host, path) in (("www.baidu.com", "/s"), ("www.baidu.com", "/"), ("cn.bing.com", "/search"), ("cn.bing.com", "/")):
            key = "wd" if host == "www.baidu.com" else "q"
            w, base = q.get(key, ""), "http://%s%s?%s=" % (host, "/s" if key == "wd" else "/search", key)
            found = "".join(link(base + quote(m), m) for m in matches(w)) or "<li>没有找到相关结果</li>"
            return self.reply(200, page((w + "_搜索结果") if w else "搜索", "<p>搜索：%s</p><ul>%s</ul>" % (html.escape(w), found)))
        return self.reply(404, page("404 Not Found", "<p>%s%s</p>" % (html.escape(host), html.escape(path))))


def main():
    global OPT
    ap = argparse.ArgumentParser(description="stand-in server for the program's remote services")
    ap.add_argument("--bind", default="127.0.0.1")
    ap.add_argument("--port", type=int, action="append", help="repeatable; default 80 and 8090")
    ap.add_argument("--version", help="what exe_version.php reports (default: version.txt)")
    ap.add_argument("--download", help="the file exe_download.php serves")
    ap.add_argument("--accounts", default=os.path.join(os.environ.get("STUB_STATE", "/tmp/velronia-stub"), "accounts.json"))
    OPT = ap.parse_args()
    servers = [ThreadingHTTPServer((OPT.bind, p), Handler) for p in OPT.port or [80, 8090]]
    for s in servers[1:]:
        threading.Thread(target=s.serve_forever, daemon=True).start()
    sys.stderr.write("listening on %s ports %s; accounts in %s\n" % (OPT.bind, [s.server_port for s in servers], OPT.accounts))
    sys.stderr.flush()
    servers[0].serve_forever()


if __name__ == "__main__":
    main()
