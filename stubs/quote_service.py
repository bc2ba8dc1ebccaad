#!/usr/bin/env python3
"""Stand-in for the quote service that EmMarket reads.

EmMarket builds each quote address from hidden vault strings. With the vault's stand-in
(stubs/ResourceVault.cs) those addresses are placeholders such as "{2672}600000{3342}", not URLs,
and WebClient reads such an address as a file of that name in the program's working directory.
So this service keeps one file per security and address in FOLDER, written from its data file
(stubs/quotes.csv unless another is named) and rewritten each second, stamped with the moment it
writes. A code that is not in the data file gets no file, so the program finds no data for it.

    python3 stubs/quote_service.py FOLDER [DATAFILE]
"""
import os, sys, time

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


def write(folder, name, text):
    tmp = os.path.join(folder, ".tmp-" + name)
    with open(tmp, "w", encoding="utf-8") as f:
        f.write(text)
    os.replace(tmp, os.path.join(folder, name))


def main():
    folder = sys.argv[1]
    data = sys.argv[2] if len(sys.argv) > 2 else os.path.join(HERE, "quotes.csv")
    while True:
        now = time.localtime()
        date, clock = time.strftime("%Y-%m-%d", now), time.strftime("%H:%M:%S", now)
        for q in read_quotes(data):
            code = q[0]
            if len(code) == 5:
                write(folder, "{2356}" + code + "{2634}", five_digit_text(q, date, clock))
            else:
                for market in MARKETS_6:
                    write(folder, "{2672}" + code + market, six_digit_text(q, date, clock))
        time.sleep(1)


if __name__ == "__main__":
    main()
