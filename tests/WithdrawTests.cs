/*
 * Exercises the pullback-reminder form through its grid. Each test opens a FormWithdrawBase and
 * fills a row with AddRow. It then does one of three things: edits cells to trigger recalculation,
 * serves quote lines through the shared QuoteService and refreshes, or calls private methods by
 * name through Reflect. Results are read from cell values, cell colors, cell tags and the text
 * gathered by Popup. The last test closes a form and builds a fresh one to check that settings and
 * rows come back.
 */
using System;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;
using ReminderBase;
using Xunit;
using static StockReminder.Tests.Windows;

namespace StockReminder.Tests
{
    /// <summary>
    /// xUnit creates one QuoteService for the whole class and hands that same instance to every
    /// test instance through the constructor.
    /// </summary>
    public class WithdrawTests : IClassFixture<QuoteService>
    {
        readonly QuoteService service;

        public WithdrawTests(QuoteService service)
        {
            this.service = service;
        }

        /// <summary>
        /// Builds one comma-separated quote line for code 600000 with the given price as its third
        /// field, so only the price differs between calls.
        /// </summary>
        static string Quote(string price)
        {
            return "600000,甲银行," + price + ",10.20,10.10,10.80,10.00,1.00,1.25,123456789";
        }


        [Fact]
        public void EditingTheLinesInputsSetsThePullbackPriceOrRefusesBadOnes()
        {
            var form = Open<FormWithdrawBase>();
            // The row has low 10 in V(11770) and high 20 in V(11806) but no ratio yet, so the
            // result cell V(11852) starts empty.
            DataGridViewRow row = AddRow(form, 338, "600000", 11770, "10", 11806, "20");
            Assert.Equal("", row.Cells[V(11852)].Value);
            row.Cells[V(11834)].Value = "38.2";
            // Setting the ratio to 38.2 gives 16.18, which matches 20 − (20 − 10) × 0.382.
            Assert.Equal(16.18m, decimal.Parse((string)row.Cells[V(11852)].Value));
            Assert.Equal(new object[] { V(692), V(3478) }, new[] { row.Cells[V(12)].Value, row.Cells[V(22)].Value });

            // The edit to V(1006) is copied into V(11806) as asserted next, and the recomputed
            // 22.36 matches 30 − (30 − 10) × 0.382.
            row.Cells[V(1006)].Value = "30";
            Assert.Equal("30", row.Cells[V(11806)].Value);
            Assert.Equal(22.36m, decimal.Parse((string)row.Cells[V(11852)].Value));

            // A low of 40, above the high of 30, is refused with message V(11940) and clears the
            // result. The low is then put back to 10 so the negative-ratio refusal is checked on
            // its own.
            Assert.Equal(new[] { V(11940) }, Answering(() => row.Cells[V(11770)].Value = "40"));
            Assert.Equal("", row.Cells[V(11852)].Value);
            row.Cells[V(11770)].Value = "10";
            Assert.Equal(new[] { V(11970) }, Answering(() => row.Cells[V(11834)].Value = "-5"));
            Assert.Equal("", row.Cells[V(11852)].Value);
            form.Close();
        }

        [Fact]
        public void APriceThroughTheBandOntoTheLineAndBackRemindsOnceAtEachStep()
        {
            // Serving 11.00 before the form opens means the first refresh already sees a price.
            service.Serve(Quote("11.00"));
            var form = Open<FormWithdrawBase>();
            form.numericUpDownRangeRatio.Value = 1;
            // By the same rule as the first test, low 9, high 12 and ratio 50 put the line at 12 −
            // 3 × 0.5 = 10.5. The prices below move from 11.00 to under it, onto it and back
            // above.
            DataGridViewRow row = AddRow(form, 338, "600000", 11770, "9", 11806, "12", 11834, "50");
            Refresh(form);
            // 10.20 and 11.00 are each served twice, so staying at one price must not add a second
            // message.
            foreach (string price in new[] { "10.20", "10.20", "10.50", "11.00", "11.00" })
            {
                service.Serve(Quote(price));
                Refresh(form);
                if (price == "10.20") Assert.Equal(Color.Green, row.Cells[V(11852)].Style.ForeColor);
            }
            string popup = Popup(form);
            // Each of the three messages must appear exactly once across the whole sequence.
            Assert.Equal(1, Count(popup, V(11870) + V(552)));
            Assert.Equal(1, Count(popup, V(11888)));
            Assert.Equal(1, Count(popup, V(11924)));
            // Once the price is back above the line, the green set at 10.20 has turned black.
            Assert.Equal(Color.Black, row.Cells[V(11852)].Style.ForeColor);
            form.Close();
        }

        [Fact]
        public void ATopTooCloseToTheBaseGetsNoPullbackReminderWhenNeverStopFallingIsOn()
        {
            var form = Open<FormWithdrawBase>();
            Reflect.Get<CheckBox>(form, "checkBoxEnableFS").Checked = true;
            DataGridViewRow row = AddRow(form, 338, "600000", 38, "甲银行", 1102, "10:00:00", 11770, "10", 11806, "10.5", 11834, "50", 350, "9");
            // With the option on and a high of 10.5 over a low of 10, CalcFlowDownPrice returns
            // true, and CheckPriceReminder then adds no V(11870) message.
            Assert.True((bool)Reflect.Call(form, "CalcFlowDownPrice", row));
            Reflect.Call(form, "CheckPriceReminder", row);
            Assert.DoesNotContain(V(11870), Popup(form));
            row.Cells[V(11806)].Value = "11";
            // Raising the high to 11 makes it return false, and with the option off, even 10.5
            // returns false.
            Assert.False((bool)Reflect.Call(form, "CalcFlowDownPrice", row));
            Reflect.Get<CheckBox>(form, "checkBoxEnableFS").Checked = false;
            row.Cells[V(11806)].Value = "10.5";
            Assert.False((bool)Reflect.Call(form, "CalcFlowDownPrice", row));
            form.Close();
        }

        [Fact]
        public void APriceDroppingUnderTheBaseByThePercentRemindsOnceAndTurnsItGreen()
        {
            var form = Open<FormWithdrawBase>();
            Reflect.Get<CheckBox>(form, "checkBoxEnableWD").Checked = true;
            DataGridViewRow row = AddRow(form, 338, "600000", 38, "甲银行", 1102, "10:00:00", 11770, "10", 350, "9.5");
            // Against a low of 10, a price of 9.5 brings no V(11792) message, but 9 does.
            Reflect.Call(form, "CheckMsgPriceReminder", row);
            Assert.DoesNotContain(V(11792), Popup(form));
            row.Cells[V(350)].Value = "9";
            Reflect.Call(form, "CheckMsgPriceReminder", row);
            // The second call at 9 must not add a second message.
            Reflect.Call(form, "CheckMsgPriceReminder", row);
            Assert.Equal(1, Count(Popup(form), V(11792)));
            Assert.Equal(Color.Green, row.Cells[V(11770)].Style.ForeColor);
            form.Close();
        }

        /// <summary>
        /// Each case gives the mode stored in the price cell's Tag before the call, the price, the
        /// expected message number (0 for none) and the mode expected in the Tag afterwards. The
        /// line is fixed at 10.5 with a range ratio of 1.
        /// </summary>
        [Theory]
        [InlineData(null, "11", 0, WithdrawMode.General)]
        [InlineData(WithdrawMode.General, "10.2", 11870, WithdrawMode.BreakDown)]
        [InlineData(WithdrawMode.General, "10.5", 11888, WithdrawMode.Overlapping)]
        [InlineData(WithdrawMode.General, "10.45", 11906, WithdrawMode.Overlapping)]
        [InlineData(WithdrawMode.Overlapping, "11", 11924, WithdrawMode.General)]
        [InlineData(WithdrawMode.Overlapping, "10.2", 11870, WithdrawMode.BreakDown)]
        [InlineData(WithdrawMode.Overlapping, "10.55", 0, WithdrawMode.Overlapping)]
        [InlineData(WithdrawMode.BreakDown, "10.5", 11888, WithdrawMode.Overlapping)]
        [InlineData(WithdrawMode.BreakDown, "10.55", 11924, WithdrawMode.Overlapping)]
        [InlineData(WithdrawMode.BreakDown, "11", 11924, WithdrawMode.General)]
        [InlineData(WithdrawMode.BreakDown, "10.2", 0, WithdrawMode.BreakDown)]
        public void GetWithdrawMsgMovesBetweenModes(object from, string price, int text, WithdrawMode to)
        {
            var form = Open<FormWithdrawBase>();
            form.numericUpDownRangeRatio.Value = 1;
            DataGridViewRow row = AddRow(form, 11834, "50", 11852, "10.5", 350, price);
            row.Cells[V(350)].Tag = from;
            // A V(11870) message carries V(552) after it, as in the band test.
            string expected = text == 0 ? "" : V(text) + (text == 11870 ? V(552) : "");
            Assert.Equal(expected, Reflect.Call(form, "GetWithdrawMsg", row));
            Assert.Equal(to, row.Cells[V(350)].Tag);
            form.Close();
        }

        [Fact]
        public void ItsSettingsAndRowsAreReadBackAtTheNextStart()
        {
            // Where the decimal separator is the comma that also separates the settings' fields.
            CultureInfo culture = CultureInfo.CurrentCulture;
            CultureInfo.CurrentCulture = new CultureInfo("de-DE");
            try
            {
                var form = Open<FormWithdrawBase>();
                Reflect.Get<CheckBox>(form, "checkBoxEnableFS").Checked = true;
                Reflect.Get<NumericUpDown>(form, "numericUpDownFS").Value = 7.5m;
                Reflect.Get<CheckBox>(form, "checkBoxEnableWD").Checked = true;
                Reflect.Get<NumericUpDown>(form, "numericUpDownRange").Value = 15;
                form.numericUpDownRangeRatio.Value = 0.5m;
                AddRow(form, 338, "600000", 11770, "10", 11806, "20", 11834, "50");
                form.Close();

                // This form is built and shown directly rather than through Open, so it starts
                // from whatever the closed form saved.
                var again = new FormWithdrawBase();
                again.Show();
                Assert.True(Reflect.Get<CheckBox>(again, "checkBoxEnableFS").Checked);
                Assert.Equal(7.5m, Reflect.Get<NumericUpDown>(again, "numericUpDownFS").Value);
                Assert.True(Reflect.Get<CheckBox>(again, "checkBoxEnableWD").Checked);
                Assert.Equal(15, Reflect.Get<NumericUpDown>(again, "numericUpDownRange").Value);
                Assert.Equal(0.5m, again.numericUpDownRangeRatio.Value);
                DataGridViewRow row = Grid(again).Rows[0];
                Assert.Equal("600000", row.Cells[V(338)].Value);
                // The restored row recomputes 15, which matches 20 − 10 × 0.5.
                Assert.Equal(15m, decimal.Parse((string)row.Cells[V(11852)].Value));
                again.Close();
            }
            finally
            {
                // Restores the culture even when an assertion fails, so the German setting does
                // not outlive this test.
                CultureInfo.CurrentCulture = culture;
            }
        }
    }
}
