/*
 * Tracks stocks in a grid with a base price, a top price and a pullback ratio, derives a pullback
 * price from them, and raises reminders when the latest price crosses that line or falls a set
 * percentage below the base. CaseInit sets up the grid, the saved column list and the market feed.
 * Cell edits go through GdvCellValueChanged into CalcWdPrice, which also lifts the top price to a
 * new day high. CheckPriceReminder runs a drop-below-base alert and then a mode-driven pullback
 * alert, keeping their state in cell Tags. SaveMore2File and LoadMoreFromFile write and read the
 * panel settings as one comma-separated line in the same order.
 */
using System;
using System.Drawing;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;
using System.IO;
using ResourceDecryption;

namespace ReminderBase
{
    public partial class FormWithdrawBase : FormReminderBase
    {
        public FormWithdrawBase()
        {
            InitializeComponent();
        }

        /// <summary>
        /// DataGrid is assigned first, because the load/save column list and EmMarket both work
        /// on it. The pullback price is saved with its inputs, so a loaded row keeps its line.
        /// </summary>
        protected override void CaseInit()
        {
            DataGrid = dataGridViewWithdraw;
            SetGdvLoadSaveIndexs(new string[] {
                ResourceVault.ReadEncryptedString(338), ResourceVault.ReadEncryptedString(12),
                ResourceVault.ReadEncryptedString(22), ResourceVault.ReadEncryptedString(38),
                ColumnBasePrice, ColumnTopPrice, ColumnWdRatio, ColumnWdPrice,
                ResourceVault.ReadEncryptedString(118), ResourceVault.ReadEncryptedString(150) });
            ReadMarketOneByOne = false;
            Market = new StockReminder.EmMarket(DataGrid);
            Market.DetectProxy();
        }

        /// <summary>
        /// Attached only once the loaded rows are in, so loading does not go through the change
        /// handler.
        /// </summary>
        void FormWithdrawBase_Load(object sender, EventArgs e)
        {
            DataGrid.CellValueChanged += dgv_CellValueChanged;
        }

        /// <summary>
        /// A typed code gets its category and market; an edited input of the pullback line, or a
        /// new day high, recalculates the line.
        /// </summary>
        protected override void GdvCellValueChanged(DataGridViewCellEventArgs e)
        {
            DataGridViewRow row = DataGrid.Rows[e.RowIndex];
            // The code column is found by the same name the designer gives columnCode, so only
            // edits to a stock code fill in category and market.
            if (e.ColumnIndex == DataGrid.Columns[ResourceVault.ReadEncryptedString(338)].Index)
            {
                // The market starts from a fixed default and the category from empty; both are
                // passed by ref and the resulting values are written into the category and market
                // cells.
                string cat = "", market = ResourceVault.ReadEncryptedString(330);
                StockReminder.FormStock.GenCatMarketFromCode(row, ref cat, ref market);
                row.Cells[ResourceVault.ReadEncryptedString(12)].Value = cat;
                row.Cells[ResourceVault.ReadEncryptedString(22)].Value = market;
            }
            // Runs for every edited column; CalcWdPrice itself returns early unless the column is
            // the base, top, ratio or high price.
            CalcWdPrice(e);
        }

        /// <summary>
        /// These properties return the same column names the designer assigns, so grid lookups and
        /// the saved column list stay in step with the columns.
        /// </summary>
        private static string ColumnNewPrice
        {
            get { return ResourceVault.ReadEncryptedString(350); }
        }

        private static string ColumnHighPrice
        {
            get { return ResourceVault.ReadEncryptedString(1006); }
        }

        private static string ColumnBasePrice
        {
            get { return ResourceVault.ReadEncryptedString(11770); }
        }

        private static string ColumnTopPrice
        {
            get { return ResourceVault.ReadEncryptedString(11806); }
        }

        private static string ColumnWdRatio
        {
            get { return ResourceVault.ReadEncryptedString(11834); }
        }

        private static string ColumnWdPrice
        {
            get { return ResourceVault.ReadEncryptedString(11852); }
        }

        /// <summary>
        /// 覆盖基类方法，保存特异参数至文件。
        /// </summary>
        /// <param name="file">文件句柄</param>
        override public void SaveMore2File(StreamWriter file)
        {
            // Fields go in the order FS checkbox, FS value, WD checkbox, range value, and
            // LoadMoreFromFile reads them by position, so both methods must change together. The
            // invariant culture keeps the decimal point a dot, so a locale with a comma decimal
            // cannot add extra fields to the comma split.
            string line = checkBoxEnableFS.Checked.ToString();
            line += ",";
            line += numericUpDownFS.Value.ToString(CultureInfo.InvariantCulture);
            line += ",";
            line += checkBoxEnableWD.Checked.ToString();
            line += ",";
            line += numericUpDownRange.Value.ToString(CultureInfo.InvariantCulture);
            file.WriteLine(line);
        }

        /// <summary>
        /// 覆盖基类方法，从文件中读取参数至软件控制区。
        /// </summary>
        /// <param name="objReader">文件对象</param>
        override public void LoadMoreFromFile(StreamReader objReader)
        {
            // A line such as "True,10,False,5" restores both checkboxes and both numeric values; a
            // line with fewer than four fields, or a value outside a control's allowed range,
            // throws and is not caught here.
            string[] str = objReader.ReadLine().Split(',');
            checkBoxEnableFS.Checked = bool.Parse(str[0]);
            numericUpDownFS.Value = decimal.Parse(str[1], CultureInfo.InvariantCulture);
            checkBoxEnableWD.Checked = bool.Parse(str[2]);
            numericUpDownRange.Value = decimal.Parse(str[3], CultureInfo.InvariantCulture);
        }

        /// <summary>
        /// 检查此价格有无触发提示消息框。
        /// </summary>
        /// <param name="row">PublicDataGridView的行</param>
        private void CheckMsgPriceReminder(DataGridViewRow row)
        {
            if (!checkBoxEnableWD.Checked)
                return;
            try
            {
                // Example: a range of 10 gives a rate of 0.10, so a base of 20 gives a trigger of
                // 18 and a latest price of 17.9 fires the alert. The Tag set below makes it fire
                // only once per row while that Tag stays set. A blank or unparsable base or latest
                // price is swallowed and the row is skipped.
                decimal rate = numericUpDownRange.Value * 0.01m;
                decimal triggerPrice = decimal.Parse(row.Cells[ColumnBasePrice].Value.ToString()) * (1 - rate);
                if (decimal.Parse(row.Cells[ColumnNewPrice].Value.ToString()) <= triggerPrice &&
                    row.Cells[ColumnBasePrice].Tag == null)
                {
                    string msg = ResourceVault.ReadEncryptedString(11792);
                    row.Cells[ColumnBasePrice].Tag = ResourceVault.ReadEncryptedString(9362);
                    row.Cells[ColumnBasePrice].Style.ForeColor = Color.Green;
                    SendPriceReminder(row, msg);
                }
            }
            catch
            {
            }
        }

        private bool CalcFlowDownPrice(DataGridViewRow e)
        {
            // Returns true only when FS is enabled and the rise from base to top is smaller than
            // the FS percentage. Example: base 10, top 10.5 and FS 10 give 0.05 < 0.10, so the
            // pullback alert is held back. A zero base throws inside the try and yields false.
            if (!checkBoxEnableFS.Checked)
                return false;
            try
            {
                var flowDown = numericUpDownFS.Value * 0.01m;
                var basePrice = decimal.Parse(e.Cells[ColumnBasePrice].Value.ToString());
                var topPrice = decimal.Parse(e.Cells[ColumnTopPrice].Value.ToString());
                if ((topPrice - basePrice) / basePrice < flowDown)
                    return true;
            }
            catch
            {
            }
            return false;
        }

        private void SetWithdrawMode(DataGridViewRow e, WithdrawMode mode)
        {
            // The mode is kept on the latest-price cell's Tag, where GetWithdrawMsg reads it back.
            // With a zero ratio only BreakDown colours the pullback price green; with a nonzero
            // ratio Overlapping and BreakDown both do.
            e.Cells[ColumnNewPrice].Tag = mode;
            if (decimal.Parse(e.Cells[ColumnWdRatio].Value.ToString()) == 0.0m)
            {
                if (mode == WithdrawMode.BreakDown)
                    e.Cells[ColumnWdPrice].Style.ForeColor = Color.Green;
                else
                    e.Cells[ColumnWdPrice].Style.ForeColor = Color.Black;
            }
            else
            {
                if (mode != WithdrawMode.General)
                    e.Cells[ColumnWdPrice].Style.ForeColor = Color.Green;
                else
                    e.Cells[ColumnWdPrice].Style.ForeColor = Color.Black;
            }
        }

        private void CheckSoundPriceReminder(DataGridViewRow row)
        {
            // When the rise from base to top is still below the FS percentage, no pullback message
            // is built at all.
            if (CalcFlowDownPrice(row))
                return;
            string msg = GetWithdrawMsg(row);
            if (msg.Length > 0)
                SendPriceReminder(row, msg);
        }

        /// <summary>
        /// 覆盖基类方法，检查这货是否触发回调价或回调幅的声音提示。
        /// </summary>
        /// <param name="row">DataGridView的行</param>
        override protected void CheckPriceReminder(DataGridViewRow row)
        {
            // The one-time drop-below-base alert is checked before the mode-driven pullback alert.
            CheckMsgPriceReminder(row);
            CheckSoundPriceReminder(row);
        }

        /// <summary>
        /// 检查这货是否达到回调价，并返回回调消息。
        /// </summary>
        /// <param name="row">DataGridView的行</param>
        /// <returns>回调消息</returns>
        private string GetWithdrawMsg(DataGridViewRow row)
        {
            string msg = "";
            decimal wdPrice = 0.0m;
            try
            {
                // CalcWdPrice writes an empty string when its inputs are bad, so a blank pullback
                // price means no message.
                wdPrice = decimal.Parse(row.Cells[ColumnWdPrice].Value.ToString());
            }
            catch
            {
                return "";
            }
            decimal newPrice = decimal.Parse(row.Cells[ColumnNewPrice].Value.ToString());
            // On a row's first check, a zero ratio starts in Overlapping because the pullback
            // price then equals the top price; any other ratio starts in General.
            if (row.Cells[ColumnNewPrice].Tag == null)
            {
                if (decimal.Parse(row.Cells[ColumnWdRatio].Value.ToString()) == 0.0m)
                    SetWithdrawMode(row, WithdrawMode.Overlapping);
                else
                    SetWithdrawMode(row, WithdrawMode.General);
            }
            WithdrawMode withdrawMode = (WithdrawMode)row.Cells[ColumnNewPrice].Tag;
            // This builds a band around the pullback price. Example: a pullback price of 10 and a
            // setting of 2 give a rate of 0.02, an upper bound of 10.2 and a lower bound of 9.8.
            decimal rate = numericUpDownRangeRatio.Value * 0.01m;
            decimal upperPrice = (1 + rate) * wdPrice;
            decimal lowerPrice = (1 - rate) * wdPrice;
            // In General, 9.7 is below the band and switches to BreakDown; exactly 10 or 9.9
            // switches to Overlapping. Prices above the pullback price stay silent.
            if (withdrawMode == WithdrawMode.General)
            {
                if (newPrice < lowerPrice)
                {
                    msg = ResourceVault.ReadEncryptedString(11870);
                    // The extra text is appended only when the band has a nonzero width.
                    if (rate > 0.0m)
                        msg += ResourceVault.ReadEncryptedString(552);
                    SetWithdrawMode(row, WithdrawMode.BreakDown);
                }
                else if (newPrice == wdPrice)
                {
                    msg = ResourceVault.ReadEncryptedString(11888);
                    SetWithdrawMode(row, WithdrawMode.Overlapping);
                }
                else if (newPrice < wdPrice)
                {
                    msg = ResourceVault.ReadEncryptedString(11906);
                    SetWithdrawMode(row, WithdrawMode.Overlapping);
                }
            }
            else if (withdrawMode == WithdrawMode.Overlapping)
            {
                // In Overlapping only leaving the band produces a message, so small moves around
                // the line do not repeat the alert.
                if (newPrice > upperPrice)
                {
                    SetWithdrawMode(row, WithdrawMode.General);
                    msg = ResourceVault.ReadEncryptedString(11924);
                }
                else if (newPrice < lowerPrice)
                {
                    msg = ResourceVault.ReadEncryptedString(11870);
                    if (rate > 0.0m)
                        msg += ResourceVault.ReadEncryptedString(552);
                    SetWithdrawMode(row, WithdrawMode.BreakDown);
                }
            }
            else
            {
                // In BreakDown, recovering to the line or above it returns to Overlapping, and
                // passing the upper bound returns to General. Prices still below the line stay
                // silent.
                if (newPrice > upperPrice)
                {
                    SetWithdrawMode(row, WithdrawMode.General);
                    msg = ResourceVault.ReadEncryptedString(11924);
                }
                else if (newPrice == wdPrice)
                {
                    msg = ResourceVault.ReadEncryptedString(11888);
                    SetWithdrawMode(row, WithdrawMode.Overlapping);
                }
                else if (newPrice > wdPrice)
                {
                    msg = ResourceVault.ReadEncryptedString(11924);
                    SetWithdrawMode(row, WithdrawMode.Overlapping);
                }
            }
            return msg;
        }

        protected void CalcWdPrice(DataGridViewCellEventArgs e)
        {
            DataGridViewRow row = DataGrid.Rows[e.RowIndex];
            if (e.ColumnIndex != DataGrid.Columns[ColumnBasePrice].Index &&
                e.ColumnIndex != DataGrid.Columns[ColumnTopPrice].Index &&
                e.ColumnIndex != DataGrid.Columns[ColumnWdRatio].Index &&
                e.ColumnIndex != DataGrid.Columns[ColumnHighPrice].Index)
                return;
            // An unparsable day high leaves 0, which skips the top-price update.
            decimal highPrice = 0.0m;
            try
            {
                highPrice = decimal.Parse(row.Cells[ColumnHighPrice].Value.ToString());
            }
            catch
            {
            }
            if (highPrice > 0.0m)
            {
                decimal topPrice = 0.0m;
                try
                {
                    topPrice = decimal.Parse(row.Cells[ColumnTopPrice].Value.ToString());
                }
                catch
                {
                }
                // The top price only moves upward. An unparsable top counts as 0, so any positive
                // high replaces it.
                if (highPrice > topPrice)
                    row.Cells[ColumnTopPrice].Value = row.Cells[ColumnHighPrice].Value.ToString();
            }
            try
            {
                decimal top = decimal.Parse(row.Cells[ColumnTopPrice].Value.ToString());
                decimal basePrice = decimal.Parse(row.Cells[ColumnBasePrice].Value.ToString());
                // A base above the top cannot give a pullback, so the user is told and the
                // pullback price is cleared.
                if (basePrice > top)
                {
                    MessageBox.Show(ResourceVault.ReadEncryptedString(11940));
                    row.Cells[ColumnWdPrice].Value = "";
                    return;
                }
                decimal ratio = decimal.Parse(row.Cells[ColumnWdRatio].Value.ToString());
                if (ratio < 0.0m)
                {
                    MessageBox.Show(ResourceVault.ReadEncryptedString(11970));
                    row.Cells[ColumnWdPrice].Value = "";
                    return;
                }
                // Example: top 12, base 10 and ratio 50 give 12 - 2 * 0.5 = 11. A ratio of 0 gives
                // the top price and a ratio of 100 gives the base price.
                decimal wdPrice = top - (top - basePrice) * ratio * 0.01m;
                row.Cells[ColumnWdPrice].Value = FormatNumber(wdPrice, ResourceVault.ReadEncryptedString(11992));
            }
            catch
            {
                // Any missing or unparsable input clears the pullback price, which GetWithdrawMsg
                // then treats as no alert.
                row.Cells[ColumnWdPrice].Value = "";
            }
        }
    }
}
