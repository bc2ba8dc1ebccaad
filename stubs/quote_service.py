#!/usr/bin/env python3
"""Stand-in for the quote service that EmMarket reads, and for the price history pages that
MarketDataFetcher reads.

EmMarket builds each quote address from hidden vault strings. With the vault's stand-in
(stubs/ResourceVault.cs) those addresses are placeholders such as "{2672}600000{3342}", not URLs,
and WebClient reads such an address as a file of that name in the program's working directory.
So this service keeps one file per security and address in FOLDER, written from its quotes file
(stubs/quotes.csv unless another is named) and rewritten each second, stamped with the moment it
writes. A code that is not in the quotes file gets no file, so the program finds no data for it.

History: the page that FindStartDate reads (vault 1552 + code + vault 1698) is such a file too; it
names the first day of the stock's history in its history file (stubs/history.csv), in a row marked
as the program looks for, or says there is nothing. The quarterly pages FetchHistory reads are plain
web addresses: an HTTP server on 127.0.0.1:PORT answers them when the program's http_proxy points
there, cutting each stock's dated prices by year and quarter on each request, and prints each
request it answers.

    python3 stubs/quote_service.py FOLDER [--quotes FILE] [--history FILE] [--port PORT]
"""
import argparse, os, threading, time
from http.server import BaseHTTPRequestHandler, ThreadingHTTPServer
from urllib.parse import parse_qs, urlsplit

HERE = os.path.dirname(os.path.abspath(__file__))
# The markets GenCatMarketFromCode gives 6-digit codes (either side of 300000, or by category).
MARKETS_6 = ("{3342}", "{3478}")


def read_quotes(path):
    rows = []
    with open(path, encoding="utf-8") as f:
        for line in f:
            line = line.strip()
            if line and not line.startswith("#"):
                rows.append(line.split(","))
    return rows


def six_digit_text(q, date, clock):
    """The fields ReadStock, ReadShortStock and ReadLongStock split on spaces (and quotes)."""
    code, name, price, open_, prev, high, low, change, value, amount = q
    f = ["0"] * 106
    f[1], f[3], f[9] = "quote", code, name
    f[55], f[57], f[61], f[63] = price, amount, open_, change
    f[65], f[67], f[69], f[73], f[75] = high, value, low, prev, amount
    f[79] = f[85] = value
    f[99], f[100], f[103], f[104] = date, clock, date, clock
    return " ".join(f)


def five_digit_text(q, date, clock):
    """The 52 fields ReadCommaStock splits on ',' and ' '."""
    code, name, price, open_, prev, high, low, change, value, amount = q
    f = ["0"] * 52
    f[1], f[2] = code, name
    f[23], f[26], f[28], f[29], f[30], f[31] = prev, price, change, open_, high, low
    f[34], f[37], f[47], f[48] = value, amount, date, clock
    return ",".join(f)


def write(folder, name, text, encoding="utf-8"):
    tmp = os.path.join(folder, ".tmp-" + name)
    with open(tmp, "w", encoding=encoding) as f:
        f.write(text)
    os.replace(tmp, os.path.join(folder, name))


def read_history(path):
    """{code: [(date, price), ...]} from lines of code,date,price, newest first."""
    history = {}
    for code, date, price in read_quotes(path):
        history.setdefault(code, []).append((date, price))
    for rows in history.values():
        rows.sort(reverse=True)
    return history


def start_date_page(rows):
    """The page FindStartDate reads: its first table's cells hold rows; a row marked {1850} carries
    a date in its sixth cell, and {1796} says there is nothing."""
    if not rows:
        return "<html><table><tr><td>{1796}</td></tr></table></html>"
    cells = "".join("<td>%s</td>" % c for c in ("{1850}", "", "", "", "", rows[-1][0]))
    return "<html><table><tr><td>-</td></tr><tr>%s</tr></table></html>" % cells


def quarter_page(rows, year, quarter):
    """One quarter of FetchHistory: a <tbody> whose rows after the first carry the date in the
    first cell and the price in the fourth, each inside a tag; no rows, no <tbody>."""
    months = range(quarter * 3 - 2, quarter * 3 + 1)
    picked = [(d, p) for d, p in rows if int(d[:4]) == year and int(d[5:7]) in months]
    if not picked:
        return "<html><table></table></html>"
    body = "".join("<tr><td><div>%s</div></td><td>-</td><td>-</td><td><div>%s</div></td></tr>\n" % r
                   for r in picked)
    return "<html><table><tbody>\n<tr><th>date</th></tr>\n%s</tbody></table></html>" % body


def serve_history(port, history_file):
    class Pages(BaseHTTPRequestHandler):
        def do_GET(self):
            url = urlsplit(self.path)
            query = parse_qs(url.query)
            code = url.path.rsplit("/", 1)[-1].split(".")[0]
            rows = read_history(history_file).get(code, [])
            page = quarter_page(rows, int(query["year"][0]), int(query["jidu"][0])).encode("gb2312")
            self.send_response(200)
            self.send_header("Content-Type", "text/html; charset=gb2312")
            self.send_header("Content-Length", str(len(page)))
            self.end_headers()
            self.wfile.write(page)

        def log_message(self, fmt, *args):
            print("history request:", self.path, flush=True)

    ThreadingHTTPServer(("127.0.0.1", port), Pages).serve_forever()


def main():
    args = argparse.ArgumentParser()
    args.add_argument("folder")
    args.add_argument("--quotes", default=os.path.join(HERE, "quotes.csv"))
    args.add_argument("--history", default=os.path.join(HERE, "history.csv"))
    args.add_argument("--port", type=int, default=8797)
    a = args.parse_args()
    threading.Thread(target=serve_history, args=(a.port, a.history), daemon=True).start()
    while True:
        now = time.localtime()
        date, clock = time.strftime("%Y-%m-%d", now), time.strftime("%H:%M:%S", now)
        history = read_history(a.history)
        for q in read_quotes(a.quotes):
            code = q[0]
            if len(code) == 5:
                write(a.folder, "{2356}" + code + "{2634}", five_digit_text(q, date, clock))
            else:
                for market in MARKETS_6:
                    write(a.folder, "{2672}" + code + market, six_digit_text(q, date, clock))
            write(a.folder, "{1552}" + code + "{1698}", start_date_page(history.get(code, [])), "gb2312")
        time.sleep(1)


if __name__ == "__main__":
    main()
