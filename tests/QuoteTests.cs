using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using ReminderBase;
using Xunit;
using static StockReminder.Tests.Windows;

namespace StockReminder.Tests
{
    public class QuoteTests : IClassFixture<QuoteService>
    {
        readonly QuoteService service;

        public QuoteTests(QuoteService service)
        {
            this.service = service;
        }

        const string Bank = "600000,甲银行,10.50,10.20,10.10,10.80,10.00,3.96,1.25,123456789";
        const string Battery = "300750,乙电池,201.30,198.00,199.50,203.00,197.20,0.90,0.85,5678901234";
        const string Other = "000001,丙银行,12.34,12.30,12.40,12.50,12.20,-0.48,0.60,98765432";
        const string Holding = "00700,丁控股,380.20,378.00,376.40,382.00,375.60,1.01,0.33,4567890123";

        [Fact]
        public void RefreshFillsTypedCodesAndListsTheOneWithoutData()
        {
            service.Serve(Bank, Battery, Other, Holding);
            var form = Open<FormStock>();
            // Lines around each price keep the price reminders quiet.
            DataGridViewRow bank = AddRow(form, 338, "600000", 3062, "10", 3036, "11");
            DataGridViewRow battery = AddRow(form, 338, "300750", 3062, "200", 3036, "210");
            DataGridViewRow other = AddRow(form, 338, "000001", 3062, "12", 3036, "13");
            DataGridViewRow holding = AddRow(form, 338, "00700", 3062, "370", 3036, "390");
            // Mono commits a code typed into the new row without the change event: Refresh handles it.
            Reflect.Set(form, "gdvLoaded", false);
            DataGridViewRow unknown = AddRow(form, 338, "999999");
            Reflect.Set(form, "gdvLoaded", true);
            // 000001 and 600000 share a category but get different markets, while 00700 gets
            // another category.
            Assert.Equal(new object[] { V(692), V(3342) }, new[] { other.Cells[V(12)].Value, other.Cells[V(22)].Value });
            Assert.Equal(new object[] { V(692), V(3478) }, new[] { bank.Cells[V(12)].Value, bank.Cells[V(22)].Value });
            Assert.Equal(new object[] { V(726), V(2634) }, new[] { holding.Cells[V(12)].Value, holding.Cells[V(22)].Value });

            List<string> alerts = Answering(() => Refresh(form));

            Assert.Equal("甲银行", bank.Cells[V(38)].Value);
            Assert.Equal("10.50", bank.Cells[V(350)].Value);
            // The change cell carries the suffix that ReadReminderValue strips before parsing.
            Assert.Equal("3.96" + V(2652), bank.Cells[V(768)].Value);
            Assert.Equal("10.20", bank.Cells[V(970)].Value);
            Assert.Equal("201.30", battery.Cells[V(350)].Value);
            Assert.Equal("丁控股", holding.Cells[V(38)].Value);
            Assert.Equal("380.20", holding.Cells[V(350)].Value);
            // A rise colours the code red, and the fall of 000001 colours its change green.
            Assert.Equal(Color.Red, bank.Cells[V(338)].Style.ForeColor);
            Assert.Equal(Color.Green, other.Cells[V(768)].Style.ForeColor);
            // A code without data still gets a category.
            Assert.Equal(V(692), unknown.Cells[V(12)].Value);
            // Only the code without data is reported, in a single message.
            string alert = Assert.Single(alerts);
            Assert.Contains(V(8124) + "5" + V(8130) + "999999", alert);
            Assert.DoesNotContain(V(8124) + "6", alert);
            form.Close();
        }

        [Fact]
        public void AutoRefreshFollowsThePriceWithoutAClickAndLocksTheControls()
        {
            service.Serve(Bank);
            var form = Open<FormStock>();
            DataGridViewRow bank = AddRow(form, 338, "600000", 3062, "10", 3036, "11");
            Reflect.Get<NumericUpDown>(form, "intervalUpDown").Value = 1;
            Reflect.Get<CheckBox>(form, "autoRefreshCheckBox").Checked = true;
            Assert.False(Reflect.Get<Button>(form, "refreshButton").Enabled);
            Assert.False(Reflect.Get<CheckBox>(form, "alertCheckBox").Enabled);

            service.Serve(Bank.Replace("10.50", "10.60"));
            // Waits 2.5 s so the timer set to 1 refreshes without a click.
            Wait(2500);
            Assert.Equal("10.60", bank.Cells[V(350)].Value);

            Reflect.Get<CheckBox>(form, "autoRefreshCheckBox").Checked = false;
            Assert.True(Reflect.Get<Button>(form, "refreshButton").Enabled);
            // Turning auto refresh off enables the button again and leaves the alert box checked.
            Assert.True(Reflect.Get<CheckBox>(form, "alertCheckBox").Checked);
            form.Close();
        }

        [Fact]
        public void APriceMovedAcrossALineGivesOnePopup()
        {
            service.Serve(Bank);
            var form = Open<FormStock>();
            AddRow(form, 338, "600000", 3062, "10", 3036, "11", 150, "mine");
            Refresh(form);
            Assert.DoesNotContain(V(8430), Popup(form));

            service.Serve(Bank.Replace("10.50", "11.50"));
            Refresh(form);
            Refresh(form);
            string popup = Popup(form);
            // The first and last index are equal, so the second Refresh at 11.50 adds no repeat.
            Assert.Equal(popup.IndexOf(V(8430)), popup.LastIndexOf(V(8430)));
            Assert.Contains("600000甲银行" + V(752) + "11.50" + V(8430), popup);
            Assert.Contains("mine", popup);
            form.Close();
        }

        [Fact]
        public void AQuoteFromAnEarlierDayShowsItsMessageAndStopsTheRow()
        {
            var form = Open<FormStock>();
            DataGridViewRow row = AddRow(form, 1172, DateTime.Today.AddDays(-1).ToString("yyyy-MM-dd"));
            // A quote dated yesterday shows one message and returns true; one dated today returns
            // false.
            List<string> shown = Answering(() => Assert.True((bool)Reflect.Call(form, "CheckAndNotifyDue", row)));
            Assert.Equal(new[] { V(8590) }, shown);
            row.Cells[V(1172)].Value = DateTime.Today.ToString("yyyy-MM-dd");
            Assert.False((bool)Reflect.Call(form, "CheckAndNotifyDue", row));
            form.Close();
        }

        [Fact]
        public void TheValueReminderSeedsThenRemindsOnceAndReturnsToNormal()
        {
            var form = Open<FormStock>();
            DataGridViewRow row = AddRow(form, 338, "600000", 38, "甲银行", 970, "10.20", 890, "1.25" + V(2652), 1102, "10:00:00", 118, "1" + V(2652));
            // The first pass finds no state in the Tag and only seeds Normal.
            Reflect.Call(form, "ProcessRows", row);
            Assert.Equal("", Popup(form).Replace(V(7722), "").Trim());
            Assert.Equal(ReminderState.Normal, row.Cells[V(890)].Tag);

            // 0.0125 above 0.01 reminds on this pass, and the next pass repeats nothing.
            Reflect.Call(form, "ProcessRows", row);
            Reflect.Call(form, "ProcessRows", row);
            Assert.Equal(1, Count(Popup(form), "趋势"));
            Assert.Equal(Color.Red, row.Cells[V(118)].Style.ForeColor);

            // 0.02 is no longer below the reference 0.0125, so the row returns to Normal and
            // black.
            row.Cells[V(118)].Value = "2" + V(2652);
            Reflect.Call(form, "ProcessRows", row);
            Assert.Equal(ReminderState.Normal, row.Cells[V(890)].Tag);
            Assert.Equal(Color.Black, row.Cells[V(118)].Style.ForeColor);
            form.Close();
        }
    }

    public class QuoteRuleTests
    {
        static Dictionary<string, string> Quote(string time)
        {
            return new Dictionary<string, string> { { Windows.V(1102), time }, { Windows.V(1172), "2026-12-14" } };
        }

        [Fact]
        public void CanUpdateTakesNewerQuotesAndOlderOnesOnlyAMinuteBehind()
        {
            var market = new EmMarket(new DataGridView());
            var cache = Reflect.Get<Dictionary<string, Dictionary<string, string>>>(market, "ResultCache");
            Assert.True((bool)Reflect.Call(market, "CanUpdate", "a", Quote("10:00:30")));
            // A quote without time or date is refused even with nothing cached.
            Assert.False((bool)Reflect.Call(market, "CanUpdate", "a", new Dictionary<string, string>()));
            cache["a"] = Quote("10:00:30");
            Assert.True((bool)Reflect.Call(market, "CanUpdate", "a", Quote("10:00:30")));
            // A quote 45 s behind the cached 10:00:30 is refused, yet one 2 min 30 s behind is
            // taken.
            Assert.False((bool)Reflect.Call(market, "CanUpdate", "a", Quote("09:59:45")));
            Assert.True((bool)Reflect.Call(market, "CanUpdate", "a", Quote("09:58:00")));
            // An empty cached entry takes any quote.
            cache["a"] = new Dictionary<string, string>();
            Assert.True((bool)Reflect.Call(market, "CanUpdate", "a", Quote("09:00:00")));
        }

        [Fact]
        public void ReadCommaStockRefusesAnAnswerThatIsNot52Fields()
        {
            var market = new EmMarket(new DataGridView());
            var info = new HqInfo("x", "99901", Windows.V(726), Windows.V(2634), 0);
            // ReadCommaStock reads the answer from this path. An answer of 51 fields is refused
            // and leaves info empty.
            File.WriteAllText(Windows.V(2356) + "99901" + Windows.V(2634), string.Join(",", new string[51]));
            Assert.False((bool)Reflect.Call(market, "ReadCommaStock", info));
            Assert.Empty(info.Get());
            string[] fields = new string[52];
            fields[2] = "名"; fields[26] = "1.5"; fields[28] = "0.1"; fields[37] = "20000";
            File.WriteAllText(Windows.V(2356) + "99901" + Windows.V(2634), string.Join(",", fields));
            Assert.True((bool)Reflect.Call(market, "ReadCommaStock", info));
            Assert.Equal("1.5", info.Get()[Windows.V(350)]);
            // 20000 in field 37 reads as 2万, counted in ten-thousands.
            Assert.Equal("2万", info.Get()[Windows.V(1076)]);
        }
    }
}
