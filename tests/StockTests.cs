/*
 * Tests FormStock's stock rows: how a typed code sets category and market, and how a price moves a
 * row between levels around its two lines within a tolerance band. It also checks that refreshes
 * against quotes served by QuoteService colour the lines and remind once for each crossing. The
 * class fixture starts one QuoteService for all tests in this class and passes it to each test
 * through the constructor.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using ReminderBase;
using Xunit;
using static StockReminder.Tests.Windows;

namespace StockReminder.Tests
{
    public class StockTests : IClassFixture<QuoteService>
    {
        readonly QuoteService service;

        public StockTests(QuoteService service)
        {
            this.service = service;
        }

        /// <summary>
        /// A served quote line for code 600000. Tests replace "10.50", the only field with that
        /// text, to move the price.
        /// </summary>
        const string Bank = "600000,甲银行,10.50,10.20,10.10,10.80,10.00,3.96,1.25,123456789";

        static object[] CatMarket(DataGridViewRow row)
        {
            return new[] { row.Cells[V(12)].Value, row.Cells[V(22)].Value };
        }

        [Fact]
        public void TypedCodesTakeTheirCategoryAndMarketAndACategoryChoiceSetsTheMarket()
        {
            var form = Open<FormStock>();
            bool dataError = false;
            // The grid raises DataError when a cell value cannot be shown, for example a combo
            // value missing from its list; none may occur.
            Grid(form).DataError += (s, e) => dataError = true;
            DataGridViewRow row = AddRow(form, 338, "00700");
            Assert.Equal(new object[] { V(726), V(2634) }, CatMarket(row));
            // 299999 and 300000 lie on either side of a boundary and give different markets under
            // the same category.
            row.Cells[V(338)].Value = "299999";
            Assert.Equal(new object[] { V(692), V(3342) }, CatMarket(row));
            row.Cells[V(338)].Value = "300000";
            Assert.Equal(new object[] { V(692), V(3478) }, CatMarket(row));
            // Choosing a category sets the market that goes with it.
            row.Cells[V(12)].Value = V(710);
            Assert.Equal(V(3342), row.Cells[V(22)].Value);
            row.Cells[V(12)].Value = V(726);
            Assert.Equal(V(2634), row.Cells[V(22)].Value);
            row.Cells[V(12)].Value = V(692);
            Assert.Equal(V(3478), row.Cells[V(22)].Value);
            // A code containing a letter clears the category to an empty string and sets its own
            // market value.
            row.Cells[V(338)].Value = "12a45";
            Assert.Equal(new object[] { "", V(330) }, CatMarket(row));
            // Repainting and pumping events lets any display-time DataError surface before the
            // check.
            Grid(form).Refresh();
            Wait(200);
            Assert.False(dataError);
            form.Close();
        }

        [Fact]
        public void ALoadedRowWithoutACategoryGetsOneAtStart()
        {
            var first = new FormStock();
            Reflect.Call(first, "CaseInit");
            Reflect.Set(first, "ShowAgreement", false);
            // A row is saved with a code but no category. Loading fills in the category and market
            // from the code.
            Grid(first).Rows.Add();
            Grid(first).Rows[0].Cells[V(338)].Value = "000001";
            Reflect.Call(first, "SaveSettings");
            var form = new FormStock();
            form.Show();
            Assert.Equal(new object[] { V(692), V(3342) }, CatMarket(Grid(form).Rows[0]));
            form.Close();
        }

        /// <summary>
        /// Builds a row with lines at 10 and 12 and a price, storing the previous level in the
        /// price cell's Tag, where null means no level yet.
        /// </summary>
        static DataGridViewRow LinedRow(FormStock form, object mode, string price)
        {
            DataGridViewRow row = AddRow(form, 3062, "10", 3036, "12", 350, price);
            row.Cells[V(350)].Tag = mode;
            return row;
        }

        /// <summary>
        /// With lines at 10 and 12 and a ratio of 1, these cases trace the band. From Middle, 9.95
        /// gives Low but 9.8 gives Lowest; from Low, 10 stays Low. A text offset of 0 means no
        /// reminder.
        /// </summary>
        [Theory]
        [InlineData(null, "11", 0, DisplayMode.Middle)]
        [InlineData(null, "9.8", 8536, DisplayMode.Lowest)]
        [InlineData(DisplayMode.Middle, "9.95", 8554, DisplayMode.Low)]
        [InlineData(DisplayMode.Middle, "12", 8466, DisplayMode.High)]
        [InlineData(DisplayMode.Lowest, "12.5", 8430, DisplayMode.Highest)]
        [InlineData(DisplayMode.Lowest, "10.5", 8484, DisplayMode.Middle)]
        [InlineData(DisplayMode.Lowest, "10.05", 8500, DisplayMode.Low)]
        [InlineData(DisplayMode.Lowest, "9.5", 0, DisplayMode.Lowest)]
        [InlineData(DisplayMode.Low, "9.8", 8536, DisplayMode.Lowest)]
        [InlineData(DisplayMode.Low, "10", 0, DisplayMode.Low)]
        [InlineData(DisplayMode.High, "11", 8484, DisplayMode.Middle)]
        [InlineData(DisplayMode.High, "11.95", 0, DisplayMode.High)]
        [InlineData(DisplayMode.Highest, "11.95", 8572, DisplayMode.High)]
        [InlineData(DisplayMode.Highest, "12.05", 0, DisplayMode.Highest)]
        public void GetReminderTextMovesBetweenLevels(object from, string price, int text, DisplayMode to)
        {
            var form = Open<FormStock>();
            form.numericUpDownRangeRatio.Value = 1;
            DataGridViewRow row = LinedRow(form, from, price);
            Assert.Equal(text == 0 ? "" : V(text), Reflect.Call(form, "GetReminderText", row));
            // The price cell's Tag is left holding the new level for the next call.
            Assert.Equal(to, row.Cells[V(350)].Tag);
            form.Close();
        }

        [Fact]
        public void TheToleranceBandHoldsBackAMoveThatALineAloneWouldMake()
        {
            var form = Open<FormStock>();
            form.numericUpDownRangeRatio.Value = 1;
            // From Low at 10.05, a ratio of 1 holds the row in place, while a ratio of 0 moves it
            // to Middle with a reminder.
            Assert.Equal("", Reflect.Call(form, "GetReminderText", LinedRow(form, DisplayMode.Low, "10.05")));
            form.numericUpDownRangeRatio.Value = 0;
            Assert.Equal(V(8484), Reflect.Call(form, "GetReminderText", LinedRow(form, DisplayMode.Low, "10.05")));
            form.Close();
        }

        [Fact]
        public void ALowerLineAboveTheUpperOneIsRefusedWithAMessage()
        {
            var form = Open<FormStock>();
            DataGridViewRow row = AddRow(form, 3036, "10");
            // Setting the lower line to 11, above the upper line at 10, shows one message; a value
            // beneath the upper line shows none.
            Assert.Equal(new[] { V(7956) }, Answering(() => row.Cells[V(3062)].Value = "11"));
            Assert.Empty(Answering(() => row.Cells[V(3062)].Value = "9"));
            form.Close();
        }

        [Fact]
        public void PriceMovesAcrossEachLineRemindOnceAndColourTheLines()
        {
            // Serve waits for the service to write the quote before the window opens and
            // refreshes.
            service.Serve(Bank);
            var form = Open<FormStock>();
            DataGridViewRow row = AddRow(form, 338, "600000", 3062, "10", 3036, "11");
            Refresh(form);
            // The price rises to 11.50, above both lines. Two refreshes give one reminder for the
            // crossing.
            service.Serve(Bank.Replace("10.50", "11.50"));
            Refresh(form);
            Refresh(form);
            Assert.Equal(Color.Red, row.Cells[V(3062)].Style.ForeColor);
            // Falling to 9.50, below both lines, colours the other line green and resets the first
            // to black.
            service.Serve(Bank.Replace("10.50", "9.50"));
            Refresh(form);
            Refresh(form);
            Assert.Equal(Color.Green, row.Cells[V(3036)].Style.ForeColor);
            Assert.Equal(Color.Black, row.Cells[V(3062)].Style.ForeColor);
            string popup = Popup(form);
            // Each crossing's text appears exactly once despite the repeated refreshes.
            Assert.Equal(1, Count(popup, V(8430)));
            Assert.Equal(1, Count(popup, V(8536)));
            form.Close();
        }

        [Fact]
        public void AUserValueUnderTheQuoteValueRemindsOnceAndMovingItBackReturnsToNormal()
        {
            service.Serve(Bank);
            var form = Open<FormStock>();
            // The value at column offset 118 is compared with the quote's value. Three refreshes
            // give one reminder and a red cell.
            DataGridViewRow row = AddRow(form, 338, "600000", 3062, "10", 3036, "11", 118, "1" + V(2652));
            Refresh(form);
            Refresh(form);
            Refresh(form);
            Assert.Equal(1, Count(Popup(form), "趋势"));
            Assert.Equal(Color.Red, row.Cells[V(118)].Style.ForeColor);
            // Changing the value to 2, with the same suffix, returns the row's state to Normal and
            // the cell to black.
            row.Cells[V(118)].Value = "2" + V(2652);
            Refresh(form);
            Assert.Equal(ReminderState.Normal, row.Cells[V(890)].Tag);
            Assert.Equal(Color.Black, row.Cells[V(118)].Style.ForeColor);
            form.Close();
        }
    }
}
