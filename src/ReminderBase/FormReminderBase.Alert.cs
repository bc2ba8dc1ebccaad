/*
 * Turns one grid row's current price into a reminder message by comparing it with two average
 * cells, MAn and longMAn, each widened into a band by the range-ratio percentage. The row's
 * display mode, kept in the Tag of the price cell, decides which band crossings count. Each
 * crossing moves the row to a new mode through FormatRowByDisplayMode, and the code expects that
 * call to store the mode in the same Tag. ProcessReminderRow stops on an out-of-date quote, runs
 * CheckPriceReminder only for a price that ValidCurPrice accepts, and then hands the row to
 * ProcessRows.
 */
using System;
using System.Windows.Forms;
using ResourceDecryption;

namespace ReminderBase
{
	public partial class FormReminderBase : System.Windows.Forms.Form
	{
        #region Alert

        /// <summary>
        /// Each case tests only moves away from its own mode, in order, and the first match wins.
        /// When nothing matches, the result is an empty string and the row's format is left as it
        /// was.
        /// </summary>
        private string GetReminderText(DataGridViewRow e)
        {
            string str = "";
            // A row seen for the first time is formatted as Middle, so the cast below finds a
            // DisplayMode in the Tag.
            if (e.Cells[ResourceVault.ReadEncryptedString(350)].Tag == null)
                FormatRowByDisplayMode(e, DisplayMode.Middle);
            var type = (DisplayMode)e.Cells[ResourceVault.ReadEncryptedString(350)].Tag;
            // The up-down value is a percentage: 5 gives 0.05, so an MAn of 20 yields lower 19 and
            // upper 21.
            var range = numericUpDownRangeRatio.Value * 0.01M;
            decimal MAn;
            decimal lower;
            decimal upper;
            decimal longMAn;
            decimal longLower;
            decimal longUpper;
            try
            {
                MAn = System.Convert.ToDecimal(e.Cells[ResourceVault.ReadEncryptedString(3062)].Value.ToString());
                lower = (1 - range) * MAn;
                upper = (1 + range) * MAn;
            }
            catch
            {
                // If the cell is empty, not a number, or the product overflows, all three short
                // values become decimal.MaxValue. Any ordinary price then falls below lower, so
                // every case except Lowest sends the row to Lowest.
                MAn = decimal.MaxValue;
                lower = decimal.MaxValue;
                upper = decimal.MaxValue;
            }
            try
            {
                longMAn = System.Convert.ToDecimal(e.Cells[ResourceVault.ReadEncryptedString(3036)].Value.ToString());
                longLower = (1 - range) * longMAn;
                longUpper = (1 + range) * longMAn;
            }
            catch
            {
                // If longMAn cannot be read, it becomes decimal.MinValue, so any ordinary price
                // exceeds longUpper. The Lowest, Low, Middle and High cases then reach Highest
                // unless an earlier test matches first.
                longMAn = decimal.MinValue;
                longLower = decimal.MinValue;
                longUpper = decimal.MinValue;
            }
            // Unlike the averages, the price has no fallback: an empty or non-numeric cell throws
            // here.
            decimal curPrice = System.Convert.ToDecimal(e.Cells[ResourceVault.ReadEncryptedString(350)].Value.ToString());

            switch (type)
            {
                // From Lowest the tests run from the top band down, so a price above longUpper
                // goes straight to Highest rather than stopping at a lower mode. With MAn 20,
                // longMAn 30 and ratio 5, a price of 25 is above upper 21 but not above longMAn
                // 30, so it gives Middle.
                case DisplayMode.Lowest:
                    if (curPrice > longUpper)
                    {
                        str = ResourceVault.ReadEncryptedString(8430);
                        // The extra text is added only when the ratio is negative. A negative
                        // ratio puts lower above MAn and upper below it, so the band is inverted.
                        if (range < 0) str += ResourceVault.ReadEncryptedString(552);
                        FormatRowByDisplayMode(e, DisplayMode.Highest);
                    }
                    else if (curPrice > longMAn)
                    {
                        str = ResourceVault.ReadEncryptedString(8448);
                        FormatRowByDisplayMode(e, DisplayMode.High);
                    }
                    else if (curPrice == longMAn)
                    {
                        str = ResourceVault.ReadEncryptedString(8466);
                        FormatRowByDisplayMode(e, DisplayMode.High);
                    }
                    else if (curPrice > upper)
                    {
                        str = ResourceVault.ReadEncryptedString(8484);
                        FormatRowByDisplayMode(e, DisplayMode.Middle);
                    }
                    else if (curPrice > MAn)
                    {
                        str = ResourceVault.ReadEncryptedString(8500);
                        FormatRowByDisplayMode(e, DisplayMode.Low);
                    }
                    else if (curPrice == MAn)
                    {
                        str = ResourceVault.ReadEncryptedString(8518);
                        FormatRowByDisplayMode(e, DisplayMode.Low);
                    }
                    break;
                // Low reacts to a drop below lower, or to a rise past upper or the long band. A
                // price between lower and upper keeps Low and gives no message.
                case DisplayMode.Low:
                    if (curPrice < lower)
                    {
                        str = ResourceVault.ReadEncryptedString(8536);
                        if (range < 0) str += ResourceVault.ReadEncryptedString(552);
                        FormatRowByDisplayMode(e, DisplayMode.Lowest);
                    }
                    else if (curPrice > longUpper)
                    {
                        str = ResourceVault.ReadEncryptedString(8430);
                        if (range < 0) str += ResourceVault.ReadEncryptedString(552);
                        FormatRowByDisplayMode(e, DisplayMode.Highest);
                    }
                    else if (curPrice > longMAn)
                    {
                        str = ResourceVault.ReadEncryptedString(8448);
                        FormatRowByDisplayMode(e, DisplayMode.High);
                    }
                    else if (curPrice == longMAn)
                    {
                        str = ResourceVault.ReadEncryptedString(8466);
                        FormatRowByDisplayMode(e, DisplayMode.High);
                    }
                    else if (curPrice > upper)
                    {
                        str = ResourceVault.ReadEncryptedString(8484);
                        FormatRowByDisplayMode(e, DisplayMode.Middle);
                    }
                    break;
                // From Middle the downward tests come first, so a price below lower reports Lowest
                // before any upward test is tried.
                case DisplayMode.Middle:
                    if (curPrice < lower)
                    {
                        str = ResourceVault.ReadEncryptedString(8536);
                        if (range < 0) str += ResourceVault.ReadEncryptedString(552);
                        FormatRowByDisplayMode(e, DisplayMode.Lowest);
                    }
                    else if (curPrice < MAn)
                    {
                        str = ResourceVault.ReadEncryptedString(8554);
                        FormatRowByDisplayMode(e, DisplayMode.Low);
                    }
                    else if (curPrice == MAn)
                    {
                        str = ResourceVault.ReadEncryptedString(8518);
                        FormatRowByDisplayMode(e, DisplayMode.Low);
                    }
                    else if (curPrice > longUpper)
                    {
                        str = ResourceVault.ReadEncryptedString(8430);
                        if (range < 0) str += ResourceVault.ReadEncryptedString(552);
                        FormatRowByDisplayMode(e, DisplayMode.Highest);
                    }
                    else if (curPrice > longMAn)
                    {
                        str = ResourceVault.ReadEncryptedString(8448);
                        FormatRowByDisplayMode(e, DisplayMode.High);
                    }
                    else if (curPrice == longMAn)
                    {
                        str = ResourceVault.ReadEncryptedString(8466);
                        FormatRowByDisplayMode(e, DisplayMode.High);
                    }
                    break;
                // High drops back to Middle once the price falls under longLower. A price between
                // longLower and longUpper keeps High and gives no message.
                case DisplayMode.High:
                    if (curPrice < lower)
                    {
                        str = ResourceVault.ReadEncryptedString(8536);
                        if (range < 0) str += ResourceVault.ReadEncryptedString(552);
                        FormatRowByDisplayMode(e, DisplayMode.Lowest);
                    }
                    else if (curPrice < MAn)
                    {
                        str = ResourceVault.ReadEncryptedString(8554);
                        FormatRowByDisplayMode(e, DisplayMode.Low);
                    }
                    else if (curPrice == MAn)
                    {
                        str = ResourceVault.ReadEncryptedString(8518);
                        FormatRowByDisplayMode(e, DisplayMode.Low);
                    }
                    else if (curPrice < longLower)
                    {
                        str = ResourceVault.ReadEncryptedString(8484);
                        FormatRowByDisplayMode(e, DisplayMode.Middle);
                    }
                    else if (curPrice > longUpper)
                    {
                        str = ResourceVault.ReadEncryptedString(8430);
                        if (range < 0) str += ResourceVault.ReadEncryptedString(552);
                        FormatRowByDisplayMode(e, DisplayMode.Highest);
                    }
                    break;
                // Highest and any other mode end here. Unlike High, a price under longMAn but not
                // under longLower moves the row to High with its own message.
                default:
                    if (curPrice < lower)
                    {
                        str = ResourceVault.ReadEncryptedString(8536);
                        if (range < 0) str += ResourceVault.ReadEncryptedString(552);
                        FormatRowByDisplayMode(e, DisplayMode.Lowest);
                    }
                    else if (curPrice < MAn)
                    {
                        str = ResourceVault.ReadEncryptedString(8554);
                        FormatRowByDisplayMode(e, DisplayMode.Low);
                    }
                    else if (curPrice == MAn)
                    {
                        str = ResourceVault.ReadEncryptedString(8518);
                        FormatRowByDisplayMode(e, DisplayMode.Low);
                    }
                    else if (curPrice < longLower)
                    {
                        str = ResourceVault.ReadEncryptedString(8484);
                        FormatRowByDisplayMode(e, DisplayMode.Middle);
                    }
                    else if (curPrice < longMAn)
                    {
                        str = ResourceVault.ReadEncryptedString(8572);
                        FormatRowByDisplayMode(e, DisplayMode.High);
                    }
                    else if (curPrice == longMAn)
                    {
                        str = ResourceVault.ReadEncryptedString(8466);
                        FormatRowByDisplayMode(e, DisplayMode.High);
                    }
                    break;
            }

            return str;
        }

        /// <summary>
        /// Returns true when the row's quote is dated before today and shows a message.
        /// DateTime.Parse throws if the cell is empty or not a date.
        /// </summary>
        private bool CheckAndNotifyDue(DataGridViewRow e)
        {
            // DateTime.Today is midnight, so a value dated today, with or without a time, is not
            // counted as due. Parsing follows the current culture.
            if (DateTime.Parse(e.Cells[ResourceVault.ReadEncryptedString(1172)].Value.ToString()) < DateTime.Today)
            {
                MessageBox.Show(ResourceVault.ReadEncryptedString(8590));
                return true;
            }
            return false;
        }

        private void ProcessReminderRow(DataGridViewRow e)
        {
            // A due row stops here and skips both the price check and ProcessRows.
            if (CheckAndNotifyDue(e)) return;

            // The price reminder runs only when the price passes ValidCurPrice, since
            // GetReminderText throws on an unreadable price. ProcessRows still runs either way.
            if (ValidCurPrice(e)) CheckPriceReminder(e);

            ProcessRows(e);
        }
        #endregion Alert

    }
}
