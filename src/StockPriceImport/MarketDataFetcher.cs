/*
 * Keeps, for each grid row whose code is in ResultCache, a list of dated prices under a key made
 * of that code and today's date, and derives sums and a date from it. ReadFromWeb runs the base
 * refresh and then UpdateRow for each row. UpdateRow tries the in-memory dictionary first, then a
 * text file under Caches, and otherwise picks a start date, downloads the quarterly history pages
 * and writes the result to that file. SumLastPrices and GetLatestPrice read only priceCache, so
 * they give empty results until UpdateRow has stored today's key for the row.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using System.IO;
using System.Text.RegularExpressions;
using ResourceDecryption;
using StockReminder;

namespace StockPriceImport
{
    internal class MarketDataFetcher : EmMarket
    {
        /// <summary>
        /// Maps combined code plus yyyyMMdd to the price list in page order, which the code treats
        /// as newest first. Entries from earlier days stay in the dictionary, but no lookup builds
        /// their keys again.
        /// </summary>
        private Dictionary<string, List<PricePoint>> priceCache;

        public MarketDataFetcher(DataGridView gdv) : base(gdv)
        {
            priceCache = new Dictionary<string, List<PricePoint>>();
        }

        /// <summary>
        /// The base refresh runs before any row is processed. An exception from one row is
        /// swallowed, so the remaining rows are still updated.
        /// </summary>
        public override void ReadFromWeb(object e)
        {
            base.ReadFromWeb(e);
            foreach (DataGridViewRow row in ((DataGridView)DataGrid).Rows)
            {
                try
                {
                    UpdateRow(row);
                }
                catch { }
            }
        }

        /// <summary>
        /// Returns true only when the first non-header line equals key and every later line parses;
        /// the list then replaces priceCache[key]. One malformed line makes the whole load false,
        /// and nothing is stored.
        /// </summary>
        private bool LoadCacheFile(string path, string key)
        {
            StreamReader reader = null;
            bool loaded;
            if (!File.Exists(path)) return false;

            reader = new StreamReader(path);
            try
            {
                string line = reader.ReadLine();
                // Lines starting with '#' before the key, and the two leading lines UpdateRow
                // writes, are skipped. A file holding only such lines makes ReadLine return null,
                // which the catch turns into false.
                while (line.IndexOf('#') == 0 || line == ResourceVault.ReadEncryptedString(1376)
                    || line == ResourceVault.ReadEncryptedString(1420))
                {
                    line = reader.ReadLine();
                }
                // A key line from an earlier day does not match, so that file is ignored here and
                // later rewritten by UpdateRow.
                if (line != key)
                {
                    loaded = false;
                }
                else
                {
                    List<PricePoint> prices = new List<PricePoint>();
                    while ((line = reader.ReadLine()) != null)
                    {
                        // Each line holds a date and a price separated by one space, in the
                        // yyyy-MM-dd and 0.00 formats UpdateRow writes.
                        string[] parts = line.Split(' ');
                        DateTime date = DateTime.Parse(parts[0]);
                        decimal price = decimal.Parse(parts[1]);
                        PricePoint point = new PricePoint(date, price);
                        prices.Add(point);
                    }
                    priceCache[key] = prices;
                    loaded = true;
                }
            }
            catch
            {
                loaded = false;
            }
            finally
            {
                // Runs on every path after the reader opens, including parse failures caught
                // above.
                reader.Close();
            }
            return loaded;
        }

        private void UpdateRow(DataGridViewRow row)
        {
            string code = GetCombineCode(row);
            // Rows with no entry in ResultCache get nothing cached, so SumLastPrices returns 0 and
            // GetLatestPrice returns an empty string for them.
            if (!ResultCache.ContainsKey(code)) return;
            string stockId = row.Cells[ResourceVault.ReadEncryptedString(338)].Value.ToString();
            // The key carries the current day. A new day therefore misses both the memory cache
            // and the file's key line, and the history is fetched again.
            string cacheKey = code + DateTime.Today.ToString("yyyyMMdd");
            // A stock already cached today is neither read from disk nor downloaded again.
            if (priceCache.ContainsKey(cacheKey)) return;

            string cacheDir = "Caches";
            if (!Directory.Exists(cacheDir))
            {
                Directory.CreateDirectory(cacheDir);
            }
            string cacheFile = cacheDir + ResourceVault.ReadEncryptedString(1358) + stockId + ResourceVault.ReadEncryptedString(1364);
            if (LoadCacheFile(cacheFile, cacheKey)) return;

            // The date stored with this code's result in ResultCache is the bound FindStartDate
            // searches back to.
            DateTime lastDate = DateTime.Parse(ResultCache[code][ResourceVault.ReadEncryptedString(1172)]);
            DateTime startDate = FindStartDate(stockId, lastDate);
            List<PricePoint> prices = FetchHistory(stockId, startDate);
            priceCache[cacheKey] = prices;

            // The file is rewritten whole: two header lines, the key, then one line per point, the
            // order LoadCacheFile reads back.
            StreamWriter writer = File.CreateText(cacheFile);
            writer.WriteLine(ResourceVault.ReadEncryptedString(1376));
            writer.WriteLine(ResourceVault.ReadEncryptedString(1420));
            writer.WriteLine(cacheKey);
            foreach (PricePoint point in prices)
            {
                writer.WriteLine(point.Date.ToString("yyyy-MM-dd") + " " + point.Price.ToString("0.00"));
            }
            writer.Close();
        }

        /// <summary>
        /// Downloads one page for the stock and returns the sixth-cell date of the first marked row
        /// that falls on or before lastDate. If the marker checked below appears, or no row
        /// qualifies, it returns 1 January two years back, so a current year Y gives 1 January of
        /// Y-2.
        /// </summary>
        private DateTime FindStartDate(string stockId, DateTime lastDate)
        {
            DateTime today;
            int year;
            DateTime fallback;
            string url, html;
            int start, end;
            MatchCollection rows;
            int index;
            string rowHtml;
            DateTime date;
            today = DateTime.Today;
            year = today.Year;
            fallback = new DateTime(year - 2, 1, 1);
            url = ResourceVault.ReadEncryptedString(1552) + stockId + ResourceVault.ReadEncryptedString(1698);

            html = DownloadString(url, Encoding.GetEncoding("GB2312"));
            start = html.IndexOf("<table");
            end = html.IndexOf("</table");
            // Narrows the page to the first table, then to its cells, from the first to the last.
            // The rows are searched inside them.
            html = html.Substring(start, end - start);
            start = html.IndexOf("<td");
            end = html.LastIndexOf("</td");
            html = html.Substring(start, end - start);
            if (html.IndexOf(ResourceVault.ReadEncryptedString(1796)) != -1)
            {
                return fallback;
            }
            html = html.Replace("&nbsp;", "");
            // The lazy pattern captures each row's inner HTML; (.+?) needs at least one character
            // and . stops at newlines, so a row split across lines is not matched.
            rows = new Regex("<tr.*?>(.+?)</tr>").Matches(html);

            for (index = 0; index < rows.Count; index++)
            {
                rowHtml = rows[index].Groups[1].Value;
                if (!rowHtml.Contains(ResourceVault.ReadEncryptedString(1850)))
                {
                    continue;
                }
                // Index 5 is the row's sixth cell.
                date = DateTime.Parse(new Regex("<td.*?>(.+?)</td>").Matches(rowHtml)[5].Groups[1].Value);
                if (date <= lastDate)
                {
                    return date;
                }
            }
            return fallback;
        }

        /// <summary>
        /// Walks quarters backward for three years, starting at the current quarter. In May,
        /// currentQuarter is (5-1)/3+1 = 2, so it visits quarters 2 and 1 of this year and then 4
        /// to 1 of the two previous years, ten pages in all. It returns as soon as a row is older
        /// than startDate.
        /// </summary>
        private List<PricePoint> FetchHistory(string stockId, DateTime startDate)
        {
            List<PricePoint> prices = new List<PricePoint>();
            int currentYear = DateTime.Today.Year;
            int currentQuarter = (DateTime.Today.Month - 1) / 3 + 1;
            Regex rowRegex = new Regex("<tr.*?>(.+?)</tr>");
            Regex cellRegex = new Regex("<td.*?>(.+?)</td>");
            Regex dateRegex = new Regex(">(.+?)<");
            Regex priceRegex = new Regex(">(.+?)<");
            for (int yearOffset = 0; yearOffset < 3; yearOffset++)
            {
                int year = currentYear - yearOffset;
                int quarter = yearOffset == 0 ? currentQuarter : 4;
                for (; quarter > 0; quarter--)
                {
                    string url = "http://vip.stock.finance.sina.com.cn/corp/go.php/vMS_FuQuanMarketHistory/stockid/" + stockId + ".phtml?year=" + year + "&jidu=" + quarter;
                    string html = DownloadString(url, Encoding.GetEncoding("GB2312"));
                    int bodyStart = html.IndexOf("<tbody>");
                    // A page without a tbody is skipped and the walk moves to the previous
                    // quarter.
                    if (bodyStart == -1)
                    {
                        continue;
                    }
                    html = html.Substring(bodyStart).Replace("&nbsp;", "");
                    MatchCollection rows = rowRegex.Matches(html);
                    // Starts at 1, so the first row matched after tbody is never read.
                    for (int rowIndex = 1; rowIndex < rows.Count; rowIndex++)
                    {
                        MatchCollection cells = cellRegex.Matches(rows[rowIndex].Groups[1].Value);
                        // Cell 0 supplies the date and cell 3 the price; the >(.+?)< pattern takes
                        // the text inside a tag nested in each cell.
                        string dateText = dateRegex.Match(cells[0].Groups[1].Value).Groups[1].Value;
                        string priceText = priceRegex.Match(cells[3].Groups[1].Value).Groups[1].Value;
                        DateTime date = DateTime.Parse(dateText);
                        if (date < startDate)
                        {
                            return prices;
                        }
                        prices.Add(new PricePoint(date, decimal.Parse(priceText)));
                    }
                }
            }
            return prices;
        }

        /// <summary>
        /// Sums the first days prices. If the first point has the same date as the ResultCache
        /// entry, it is dropped from a copy, so the cached list stays intact. With six points whose
        /// first matches and days = 5, points two to six are summed; with days = 6 only five
        /// remain, and the result is 0.
        /// </summary>
        public decimal SumLastPrices(DataGridViewRow row, int days)
        {
            decimal sum = 0.0m;
            string code, cacheKey;
            List<PricePoint> prices;
            int index;
            code = GetCombineCode(row);
            cacheKey = code + DateTime.Today.ToString("yyyyMMdd");
            if (!priceCache.ContainsKey(cacheKey)) { return sum; }
            prices = priceCache[cacheKey];
            if (prices.Count > 0 && DateTime.Parse(ResultCache[code][ResourceVault.ReadEncryptedString(1172)]) == prices[0].Date)
            {
                List<PricePoint> trimmed = new List<PricePoint>(prices);
                trimmed.RemoveAt(0);
                prices = trimmed;
            }
            // Too few points, or nothing cached, gives 0 rather than a partial sum; days of 0 also
            // sums nothing.
            if (prices.Count < days) { return sum; }
            for (index = 0; index < days; index++)
            {
                sum += prices[index].Price;
            }
            return sum;
        }

        /// <summary>
        /// Returns the first point's date as yyyy-MM-dd, not a price. An empty cached list gives
        /// today's date, and a row with nothing cached gives an empty string.
        /// </summary>
        public string GetLatestPrice(DataGridViewRow row)
        {
            DateTime today;
            today = DateTime.Today;
            string cacheKey;
            List<PricePoint> prices;
            cacheKey = GetCombineCode(row) + today.ToString("yyyyMMdd");

            if (!priceCache.ContainsKey(cacheKey)) { return ""; }
            prices = priceCache[cacheKey];
            if (prices.Count == 0) { return today.ToString("yyyy-MM-dd"); }
            return prices[0].Date.ToString("yyyy-MM-dd");
        }
    }
}
