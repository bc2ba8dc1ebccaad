using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using StockDayavg;
using StockPriceImport;
using Xunit;
using static StockReminder.Tests.Windows;

namespace StockReminder.Tests
{
    public class DayAvgTests : IClassFixture<QuoteService>
    {
        readonly QuoteService service;

        public DayAvgTests(QuoteService service)
        {
            this.service = service;
        }

        static string Quote(string price)
        {
            return "600000,甲银行," + price + ",10.20,10.10,40.00,10.00,1.00,1.25,123456789";
        }

        /// <summary>
        /// Today's entry (the quote's day, left out of the sums) and twelve earlier days priced
        /// 11, 12, ... going back.
        /// </summary>
        void TwelveDays()
        {
            // Today's line is priced 99, so a sum that held it would stand out.
            var lines = new List<string> { "600000," + DateTime.Today.ToString("yyyy-MM-dd") + ",99" };
            for (int k = 1; k <= 12; k++)
                lines.Add("600000," + DateTime.Today.AddDays(-k).ToString("yyyy-MM-dd") + "," + (10 + k));
            service.History(lines.ToArray());
        }

        static string CacheFile()
        {
            return "Caches" + V(1358) + "600000" + V(1364);
        }

        static int HistoryRequests(QuoteService service)
        {
            lock (service.Requests) return service.Requests.FindAll(r => r.StartsWith("history request")).Count;
        }

        static decimal Cell(DataGridViewRow row, int column)
        {
            return decimal.Parse((string)row.Cells[V(column)].Value);
        }

        [Fact]
        public void RefreshFetchesHistoryIntoTheCacheFileWhichTheNextStartReads()
        {
            TwelveDays();
            service.Serve(Quote("20.00"));
            File.Delete(CacheFile());
            var form = Open<FormDayAvg>();
            DataGridViewRow row = AddRow(form, 338, "600000", 60, "5", 90, "10");
            Refresh(form);
            Assert.True(HistoryRequests(service) > 0);
            Assert.True(File.Exists(CacheFile()));
            // Period 5 takes the four latest earlier days and the quote price: (11+12+13+14+20)/5
            // = 14.
            Assert.Equal(14m, Cell(row, 468));
            Assert.Equal(DateTime.Today.ToString("yyyy-MM-dd"), row.Cells[V(370)].Value);
            form.Close();

            // The next form reads the cache file, so the history request count must not grow.
            int before = HistoryRequests(service);
            var again = new FormDayAvg();
            again.Show();
            DataGridViewRow loaded = Grid(again).Rows[0];
            Refresh(again);
            Assert.Equal(before, HistoryRequests(service));
            Assert.Equal(14m, Cell(loaded, 468));
            // Period 10: (11+...+19 + 20)/10 = 155/10 = 15.5.
            Assert.Equal(15.5m, Cell(loaded, 508));
            again.Close();

            // A cache file keyed only by this year, not by today, is fetched anew.
            string[] lines = File.ReadAllLines(CacheFile());
            string year = DateTime.Today.ToString("yyyy");
            // Keeps both header lines, cuts the key line after its year and keeps one price line.
            File.WriteAllLines(CacheFile(), new[] { lines[0], lines[1], lines[2].Substring(0, lines[2].IndexOf(year)) + year, lines[4] });
            var later = new FormDayAvg();
            later.Show();
            Refresh(later);
            Assert.True(HistoryRequests(service) > before);
            Assert.Equal(14m, Cell(Grid(later).Rows[0], 468));
            later.Close();
        }

        [Fact]
        public void PeriodsFillTheAveragesAndEqualOrReversedPeriodsAreRefused()
        {
            TwelveDays();
            service.Serve(Quote("20.00"));
            var form = Open<FormDayAvg>();
            DataGridViewRow row = AddRow(form, 338, "600000");
            Refresh(form);
            row.Cells[V(60)].Value = "5";
            Assert.Equal(14m, Cell(row, 468));
            // A long period equal to the short one is refused and the cell cleared.
            Assert.Equal(new[] { V(388) }, Answering(() => row.Cells[V(90)].Value = "5"));
            Assert.Equal("", row.Cells[V(90)].Value);
            // A long period below the short one is taken, with the two swapped.
            Assert.Equal(new[] { V(422) }, Answering(() => row.Cells[V(90)].Value = "4"));
            Assert.Equal("4", row.Cells[V(60)].Value.ToString());
            Assert.Equal("5", row.Cells[V(90)].Value.ToString());
            Assert.Equal((11 + 12 + 13 + 20) / 4m, Cell(row, 468));
            // One day gives no average, so the cell is blank.
            row.Cells[V(60)].Value = "1";
            Assert.Equal("", row.Cells[V(468)].Value);
            // Twenty days need nineteen earlier ones, and only twelve are served.
            row.Cells[V(90)].Value = "20";
            Assert.Equal("", row.Cells[V(508)].Value);
            form.Close();
        }

        [Fact]
        public void PriceMovesAcrossTheAveragesRemindOnceEach()
        {
            TwelveDays();
            service.Serve(Quote("12.00"));
            var form = Open<FormDayAvg>();
            AddRow(form, 338, "600000", 60, "5", 90, "10");
            Refresh(form);
            // At 12.00 the averages are 12.4 and 14.7. The first check only records where the
            // price stands.
            Assert.DoesNotContain(V(544), Popup(form));
            service.Serve(Quote("14.00"));
            Refresh(form);
            Refresh(form);
            // At 14.00 the averages are 12.8 and 14.9, so only the 5-day line is crossed. The
            // second Refresh repeats nothing.
            Assert.Equal(1, Count(Popup(form), V(576) + "5" + V(544)));
            Assert.Equal(0, Count(Popup(form), V(576) + "10" + V(544)));
            service.Serve(Quote("40.00"));
            Refresh(form);
            // At 40.00 the averages are 18 and 17.5. The price passes the 10-day line, and the
            // short average moves above the long one.
            Assert.Equal(1, Count(Popup(form), V(576) + "10" + V(544)));
            Assert.Equal(1, Count(Popup(form), V(592) + "5" + V(610) + "10" + V(544)));
            form.Close();
        }


        /// <summary>
        /// With ratio 1 and an average of 10, prices such as 9.95 and 10.05 count as Neutral while
        /// 9.8 and 10.5 do not. A first check with no state never reminds.
        /// </summary>
        [Theory]
        [InlineData(null, "10.5", 0, TrendState.Above)]
        [InlineData(TrendState.Above, "9.8", 536, TrendState.Below)]
        [InlineData(TrendState.Above, "10", 560, TrendState.Neutral)]
        [InlineData(TrendState.Above, "9.95", 568, TrendState.Neutral)]
        [InlineData(TrendState.Neutral, "10.5", 576, TrendState.Above)]
        [InlineData(TrendState.Neutral, "10.05", 0, TrendState.Neutral)]
        [InlineData(TrendState.Below, "10.05", 584, TrendState.Neutral)]
        [InlineData(TrendState.Below, "10.5", 576, TrendState.Above)]
        public void CheckAverageLineMovesBetweenStates(object from, string price, int text, TrendState to)
        {
            var form = Open<FormDayAvg>();
            form.numericUpDownRangeRatio.Value = 1;
            DataGridViewRow row = AddRow(form, 468, "10");
            DataGridViewCell cell = row.Cells[V(468)];
            cell.Tag = from;
            // Moves ending Above or Below get the extra trailing text; moves into Neutral do not.
            string expected = text == 0 ? "" : V(text) + 5 + V(544) + (text == 536 || text == 576 ? V(552) : "");
            Assert.Equal(expected, Reflect.Call(form, "CheckAverageLine", 5, cell, decimal.Parse(price)));
            Assert.Equal(to, cell.Tag);
            form.Close();
        }

        [Fact]
        public void TheShortAverageCrossingTheLongOneRemindsBothWays()
        {
            var form = Open<FormDayAvg>();
            DataGridViewRow row = AddRow(form, 60, "5", 90, "10", 468, "9", 508, "10");
            // The first call only records that the short average lies below the long one.
            Assert.Equal("", Reflect.Call(form, "CheckAverageCross", row));
            row.Cells[V(468)].Value = "10.5";
            Assert.Equal(V(592) + 5 + V(610) + 10 + V(544), Reflect.Call(form, "CheckAverageCross", row));
            Assert.Equal(Color.Gold, row.Cells[V(60)].Style.ForeColor);
            row.Cells[V(468)].Value = "9.5";
            Assert.Equal(V(592) + 5 + V(598) + 10 + V(544), Reflect.Call(form, "CheckAverageCross", row));
            Assert.Equal(Color.Black, row.Cells[V(60)].Style.ForeColor);
            form.Close();
        }
    }

    public class HistoryCacheTests
    {
        static string CacheKey()
        {
            return "600000" + DateTime.Today.ToString("yyyyMMdd");
        }

        static MarketDataFetcher Fetcher()
        {
            var grid = new DataGridView();
            grid.Columns.Add(V(338), "");
            grid.Columns.Add(V(12), "");
            return new MarketDataFetcher(grid);
        }

        static Dictionary<string, List<PricePoint>> Cache(MarketDataFetcher fetcher)
        {
            return Reflect.Get<Dictionary<string, List<PricePoint>>>(fetcher, "priceCache");
        }

        [Fact]
        public void TheCacheFileIsReadBackUnlessItsKeyIsStaleOrALineIsBad()
        {
            string path = Path.GetFullPath("cache-test.txt");
            string header = V(1376) + "\n" + V(1420) + "\n";
            // The file holds two header lines, the key line, then one date and price per line.
            File.WriteAllText(path, header + CacheKey() + "\n2026-12-11 10.38\n2026-12-10 10.36\n");
            MarketDataFetcher fetcher = Fetcher();
            Assert.True((bool)Reflect.Call(fetcher, "LoadCacheFile", path, CacheKey()));
            Assert.Equal(10.36m, Cache(fetcher)[CacheKey()][1].Price);

            fetcher = Fetcher();
            // A key other than the file's is refused.
            Assert.False((bool)Reflect.Call(fetcher, "LoadCacheFile", path, "6000002000"));
            File.WriteAllText(path, header + CacheKey() + "\n2026-12-11 ten\n");
            // One bad price refuses the whole file and leaves the cache empty.
            Assert.False((bool)Reflect.Call(fetcher, "LoadCacheFile", path, CacheKey()));
            Assert.Empty(Cache(fetcher));
        }

        [Fact]
        public void SumLastPricesLeavesOutTheQuoteDaysEntryAndNeedsEnoughHistory()
        {
            MarketDataFetcher fetcher = Fetcher();
            var grid = Reflect.Get<DataGridView>(fetcher, "DataGrid");
            DataGridViewRow row = grid.Rows[grid.Rows.Add("600000")];
            var results = Reflect.Get<Dictionary<string, Dictionary<string, string>>>(fetcher, "ResultCache");
            results["600000"] = new Dictionary<string, string> { { V(1172), DateTime.Today.ToString("yyyy-MM-dd") } };
            Cache(fetcher)[CacheKey()] = new List<PricePoint>
            {
                new PricePoint(DateTime.Today, 99m),
                new PricePoint(DateTime.Today.AddDays(-1), 11m),
                new PricePoint(DateTime.Today.AddDays(-2), 12m),
            };
            // The quote is dated today, so today's 99 is skipped: 11 + 12 = 23. Three days ask for
            // more than is held and give 0.
            Assert.Equal(23m, fetcher.SumLastPrices(row, 2));
            Assert.Equal(0m, fetcher.SumLastPrices(row, 3));
            results["600000"][V(1172)] = DateTime.Today.AddDays(1).ToString("yyyy-MM-dd");
            // With the quote dated tomorrow, today's entry counts: 99 + 11 = 110.
            Assert.Equal(110m, fetcher.SumLastPrices(row, 2));
        }

        static string V(int offset) { return Windows.V(offset); }
    }
}
