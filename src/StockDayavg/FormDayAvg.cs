/*
 * Runs a stock-reminder window that keeps, for each watched code, two averages of the price and
 * raises reminders when the price moves across either average or the first average crosses the
 * second. CaseInit wires the grid, a MarketDataFetcher and config values into the FormReminderBase
 * base. The load handler fills in missing category and market cells, and only then subscribes to
 * cell changes. GdvCellValueChanged keeps the two periods ordered and recomputes the averages from
 * the fetcher's summed past prices plus the price cell. CheckPriceReminder runs CheckAverageLine
 * for each average and CheckAverageCross for the pair, keeping per-cell state in cell Tags between
 * calls.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using ReminderBase;
using StockReminder;
using StockPriceImport;
using ResourceDecryption;

namespace StockDayavg
{
    public partial class FormDayAvg : FormReminderBase
    {
        /// <summary>
        /// Fetcher bound to the grid in CaseInit and also handed to the base as Market; this form
        /// itself uses it for GetLatestPrice and SumLastPrices.
        /// </summary>
        private MarketDataFetcher markets;
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.DataGridView gridDayAvg;
        private System.Windows.Forms.Label labelInfo;
        private System.Windows.Forms.DataGridViewTextBoxColumn columnCode;
        private System.Windows.Forms.DataGridViewComboBoxColumn columnCategory;
        private System.Windows.Forms.DataGridViewTextBoxColumn columnMarket;
        private System.Windows.Forms.DataGridViewTextBoxColumn columnStockName;
        private System.Windows.Forms.DataGridViewTextBoxColumn columnPrice;
        private System.Windows.Forms.DataGridViewTextBoxColumn columnInfo1;
        private System.Windows.Forms.DataGridViewTextBoxColumn columnLatest;
        private System.Windows.Forms.DataGridViewTextBoxColumn columnPeriod1;
        private System.Windows.Forms.DataGridViewTextBoxColumn columnAverage1;
        private System.Windows.Forms.DataGridViewTextBoxColumn columnPeriod2;
        private System.Windows.Forms.DataGridViewTextBoxColumn columnAverage2;
        private System.Windows.Forms.DataGridViewTextBoxColumn columnInfo2;
        private System.Windows.Forms.DataGridViewTextBoxColumn columnSetting1;
        private System.Windows.Forms.DataGridViewTextBoxColumn columnInfo3;
        private System.Windows.Forms.DataGridViewTextBoxColumn columnInfo4;
        private System.Windows.Forms.DataGridViewTextBoxColumn columnInfo5;
        private System.Windows.Forms.DataGridViewTextBoxColumn columnInfo6;
        private System.Windows.Forms.DataGridViewTextBoxColumn columnInfo7;
        private System.Windows.Forms.DataGridViewTextBoxColumn columnInfo8;
        private System.Windows.Forms.DataGridViewTextBoxColumn columnHidden1;
        private System.Windows.Forms.DataGridViewTextBoxColumn columnHidden2;
        private System.Windows.Forms.DataGridViewTextBoxColumn columnSetting2;

        public FormDayAvg()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Prepares the base before use. DataGrid must be assigned before the fetcher is built,
        /// since the fetcher's constructor receives DataGrid. The eight names passed to
        /// SetGdvLoadSaveIndexs are the Names of the code, category, market, stock name, both
        /// period and both setting columns; no read-only gray column is among them.
        /// </summary>
        protected override void CaseInit()
        {
            string[] gdvloadorsaveIndexs = new string[] {
                ResourceVault.ReadEncryptedString(338), ResourceVault.ReadEncryptedString(12),
                ResourceVault.ReadEncryptedString(22), ResourceVault.ReadEncryptedString(38),
                ResourceVault.ReadEncryptedString(60), ResourceVault.ReadEncryptedString(90),
                ResourceVault.ReadEncryptedString(118), ResourceVault.ReadEncryptedString(150)};
            DataGrid = this.gridDayAvg;
            markets = new MarketDataFetcher(DataGrid);
            SetGdvLoadSaveIndexs(gdvloadorsaveIndexs);
            ReadMarketOneByOne = false;
            regchecksufix = ResourceVault.ReadEncryptedString(288);
            tburl = ResourceVault.ReadEncryptedString(188);
            conffile = ResourceVault.ReadEncryptedString(166);

            Market = markets;
            Market.DetectProxy();
        }



        private void FormDayAvg_Load(object sender, EventArgs e)
        {
            // Declining the agreement dialog ends the process at once. Accepting stops it from
            // showing next time only when its do-not-show box is ticked.
            if (ShowAgreement)
            {
                FormAgreementWithdraw fm = new FormAgreementWithdraw();
                fm.SetSrc(ResourceVault.ReadEncryptedString(310));
                fm.ShowDialog();

                if (fm.agree)
                {
                    ShowAgreement = !fm.checkBoxNotShowAgain.Checked;
                }
                else
                {
                    Environment.Exit(0);
                }
                fm.Dispose();
            }


            // Rows that already have a category keep it. Only rows that still lack one get
            // their category and market derived from the code.
            foreach (DataGridViewRow row in this.gridDayAvg.Rows)
            {
                if (CellHasValue(row.Cells[ResourceVault.ReadEncryptedString(12)]))
                {
                    continue;
                }
                string market, cat;
                cat = "";
                market = "";
                StockReminder.FormStock.GenCatMarketFromCode(row, ref cat, ref market);
                row.Cells[ResourceVault.ReadEncryptedString(12)].Value = cat;
                row.Cells[ResourceVault.ReadEncryptedString(22)].Value = market;

            }

            // Subscribed after the loop, so the category and market writes above never reach the
            // handler.
            this.gridDayAvg.CellValueChanged += new DataGridViewCellEventHandler(dgv_CellValueChanged);
        }



        /// <summary>
        /// Reacts to one edited cell. A code edit refreshes category and market, and a price edit
        /// refreshes the latest cell. Period edits are validated, and price or period edits then
        /// recompute both averages.
        /// </summary>
        protected override void GdvCellValueChanged(DataGridViewCellEventArgs e)
        {
            DataGridViewRow row = this.gridDayAvg.Rows[e.RowIndex];

            string cat, market;
            cat = "";
            // Here market is seeded from string 330 before GenCatMarketFromCode, whereas the load
            // loop seeds it empty.
            market = ResourceVault.ReadEncryptedString(330);

            if (e.ColumnIndex == this.gridDayAvg.Columns[ResourceVault.ReadEncryptedString(338)].Index)
            {
                StockReminder.FormStock.GenCatMarketFromCode(row, ref cat, ref market);
                row.Cells[ResourceVault.ReadEncryptedString(12)].Value = cat;
                row.Cells[ResourceVault.ReadEncryptedString(22)].Value = market;
            }

            // A change to the columnPrice cell refreshes the columnLatest cell from the fetcher.
            if (e.ColumnIndex == this.gridDayAvg.Columns[ResourceVault.ReadEncryptedString(350)].Index)
            {
                string latest = markets.GetLatestPrice(row);
                row.Cells[ResourceVault.ReadEncryptedString(370)].Value = latest;
            }

            // Periods are checked only when both parse; otherwise the catch skips the check. Equal
            // periods clear the edited cell and return before any average is computed. A larger
            // first period is swapped, e.g. 20 and 5 become 5 and 20, so period1 stays the
            // smaller.
            if (e.ColumnIndex == this.gridDayAvg.Columns[ResourceVault.ReadEncryptedString(60)].Index
                || e.ColumnIndex == this.gridDayAvg.Columns[ResourceVault.ReadEncryptedString(90)].Index)
            {
                try
                {
                    int days1 = int.Parse(row.Cells[ResourceVault.ReadEncryptedString(60)].Value.ToString());
                    int days2 = int.Parse(row.Cells[ResourceVault.ReadEncryptedString(90)].Value.ToString());

                    if (days1 == days2)
                    {
                        MessageBox.Show(ResourceVault.ReadEncryptedString(388));
                        row.Cells[e.ColumnIndex].Value = "";
                        return;
                    }

                    if (days1 > days2)
                    {
                        MessageBox.Show(ResourceVault.ReadEncryptedString(422));
                        row.Cells[ResourceVault.ReadEncryptedString(60)].Value = days2;
                        row.Cells[ResourceVault.ReadEncryptedString(90)].Value = days1;
                    }
                }
                catch
                {
                }
            }

            // Only price and period edits go on to recompute the averages.
            if (e.ColumnIndex != this.gridDayAvg.Columns[ResourceVault.ReadEncryptedString(350)].Index
                && e.ColumnIndex != this.gridDayAvg.Columns[ResourceVault.ReadEncryptedString(60)].Index
                && e.ColumnIndex != this.gridDayAvg.Columns[ResourceVault.ReadEncryptedString(90)].Index)
            {
                return;
            }

            // An empty or non-numeric price leaves a0 at 0, and the return below leaves both
            // average cells as they were.
            decimal a0 = 0;

            try
            {
                a0 = decimal.Parse(row.Cells[ResourceVault.ReadEncryptedString(350)].Value.ToString());
            }
            catch
            {
            }

            if (a0 == 0)
            {
                return;
            }

            int period = 0;

            try
            {
                period = int.Parse(row.Cells[ResourceVault.ReadEncryptedString(60)].Value.ToString());
            }
            catch
            {
            }

            // Average = (SumLastPrices over the last period-1 prices + current price) / period.
            // E.g. period 5, four past prices summing 40 and a price of 11 give (40 + 11) / 5 =
            // 10.2. A period of 0 or 1, an unparsable period, or a non-positive sum blanks the
            // cell.
            if (period <= 1)
            {
                row.Cells[ResourceVault.ReadEncryptedString(468)].Value = "";
            }
            else
            {
                decimal sum1 = markets.SumLastPrices(row, period - 1);
                if (sum1 > 0)
                {
                    row.Cells[ResourceVault.ReadEncryptedString(468)].Value = FormatNumber((sum1 + a0) / period, ResourceVault.ReadEncryptedString(498));
                }
                else
                {
                    row.Cells[ResourceVault.ReadEncryptedString(468)].Value = "";
                }
            }

            int period2 = 0;

            try
            {
                period2 = int.Parse(row.Cells[ResourceVault.ReadEncryptedString(90)].Value.ToString());
            }
            catch
            {
            }

            // Same computation for the second period, written to the columnAverage2 cell.
            if (period2 <= 1)
            {
                row.Cells[ResourceVault.ReadEncryptedString(508)].Value = "";
                return;
            }

            decimal sum2 = markets.SumLastPrices(row, period2 - 1);
            if (sum2 > 0)
            {
                row.Cells[ResourceVault.ReadEncryptedString(508)].Value = FormatNumber((sum2 + a0) / period2, ResourceVault.ReadEncryptedString(498));
            }
            else
            {
                row.Cells[ResourceVault.ReadEncryptedString(508)].Value = "";
            }
        }

        /// <summary>
        /// Stores the state in the cell's Tag, which CheckAverageLine reads back on its next call.
        /// Above is coloured red, Neutral black and any other state green.
        /// </summary>
        private void SetCellTrend(DataGridViewCell cell, TrendState status)
        {

            {
                cell.Tag = status;
                if (status == TrendState.Above)
                {
                    cell.Style.ForeColor = Color.Red;
                }
                else if (status == TrendState.Neutral)
                {
                    cell.Style.ForeColor = Color.Black;
                }
                else
                {
                    cell.Style.ForeColor = Color.Green;
                }

            }

        }
        /// <summary>
        /// Tracks the price against one average cell as a three-state machine held in the cell's
        /// Tag. Reminder text is returned only on a state change; otherwise the result is empty.
        /// The band is numericUpDownRangeRatio percent of the average: ratio 2 and average 10 give
        /// range 0.02, upper 10.2, lower 9.8. Reaching the line moves Above or Below to Neutral,
        /// but entering Above or Below needs a price outside the band.
        /// </summary>
        private string CheckAverageLine(int period, DataGridViewCell cell, decimal curprice)
        {

            string str = "";

            if (!CellHasValue(cell))
            {
                return str;
            }

            // Non-numeric average text throws here; the try blocks in CheckPriceReminder absorb
            // it.
            decimal line = decimal.Parse(cell.Value.ToString());

            // A cell with no Tag is seeded from the price alone. With a positive average and a
            // non-negative ratio, a freshly seeded state matches none of the transitions below, so
            // this first call returns empty.
            if (cell.Tag == null)
            {
                if (curprice > line)
                {
                    SetCellTrend(cell, TrendState.Above);
                }
                else if (curprice == line)
                {
                    SetCellTrend(cell, TrendState.Neutral);
                }
                else
                {
                    SetCellTrend(cell, TrendState.Below);
                }
            }

            decimal range = numericUpDownRangeRatio.Value * 0.01M;
            decimal upper = (1 + range) * line;
            decimal lower = (1 - range) * line;
            TrendState status = (TrendState)cell.Tag;

            // From Above, a price under the lower bound moves to Below. A price on the line, or
            // under it but still inside the band, moves to Neutral with its own text (560 or 568).
            if (status == TrendState.Above)
            {
                if (curprice < lower)
                {
                    //set跌破均线颜色和提示
                    str = ResourceVault.ReadEncryptedString(536) + period + ResourceVault.ReadEncryptedString(544);
                    // The extra suffix is added only when a non-zero band is in use; the same
                    // holds in each branch below.
                    if (range > 0)
                    {
                        str += ResourceVault.ReadEncryptedString(552);
                    }
                    SetCellTrend(cell, TrendState.Below);
                }
                else if (curprice == line)
                {
                    str = ResourceVault.ReadEncryptedString(560) + period + ResourceVault.ReadEncryptedString(544);
                    SetCellTrend(cell, TrendState.Neutral);
                }
                else if (curprice < line)
                {
                    str = ResourceVault.ReadEncryptedString(568) + period + ResourceVault.ReadEncryptedString(544);
                    SetCellTrend(cell, TrendState.Neutral);
                }
            }
            else if (status == TrendState.Neutral)
            {
                // From Neutral, only a price outside the band in either direction changes the
                // state.
                if (curprice > upper)
                {
                    //set站上均线颜色
                    SetCellTrend(cell, TrendState.Above);
                    str = ResourceVault.ReadEncryptedString(576) + period + ResourceVault.ReadEncryptedString(544);
                    if (range > 0)
                    {
                        str += ResourceVault.ReadEncryptedString(552);
                    }
                }
                else if (curprice < lower)
                {
                    //set跌破均线颜色和提示
                    str = ResourceVault.ReadEncryptedString(536) + period + ResourceVault.ReadEncryptedString(544);
                    if (range > 0)
                    {
                        str += ResourceVault.ReadEncryptedString(552);
                    }
                    SetCellTrend(cell, TrendState.Below);
                }
            }
            else
            {
                // From Below, the mirror of Above: a price over the upper bound moves to Above,
                // and a price on the line or above it inside the band moves to Neutral.
                if (curprice > upper)
                {
                    //set站上均线颜色
                    SetCellTrend(cell, TrendState.Above);
                    str = ResourceVault.ReadEncryptedString(576) + period + ResourceVault.ReadEncryptedString(544);
                    if (range > 0)
                    {
                        str += ResourceVault.ReadEncryptedString(552);
                    }
                }
                else if (curprice == line)
                {
                    str = ResourceVault.ReadEncryptedString(560) + period + ResourceVault.ReadEncryptedString(544);
                    SetCellTrend(cell, TrendState.Neutral);
                }
                else if (curprice > line)
                {
                    str = ResourceVault.ReadEncryptedString(584) + period + ResourceVault.ReadEncryptedString(544);
                    SetCellTrend(cell, TrendState.Neutral);
                }
            }

            return str;
        }

        /// <summary>
        /// Runs both average-line checks and the cross check, each in its own try, so an empty
        /// period or average skips only that check. Up to three reminders can be sent per call. The
        /// price is parsed outside the try blocks, so a non-numeric price cell throws to the
        /// caller.
        /// </summary>
        protected override void CheckPriceReminder(DataGridViewRow row)
        {

            string reminderinfo1, reminderinfo2;
            decimal curprice = decimal.Parse(row.Cells[ResourceVault.ReadEncryptedString(350)].Value.ToString());

            try
            {
                int period1 = int.Parse(row.Cells[ResourceVault.ReadEncryptedString(60)].Value.ToString());

                reminderinfo1 = CheckAverageLine(period1, row.Cells[ResourceVault.ReadEncryptedString(468)], curprice);
                if (reminderinfo1.Length > 0)
                {
                    SendPriceReminder(row, reminderinfo1);
                }

            }
            catch
            {
            }

            try
            {
                int period2 = int.Parse(row.Cells[ResourceVault.ReadEncryptedString(90)].Value.ToString());

                reminderinfo2 = CheckAverageLine(period2, row.Cells[ResourceVault.ReadEncryptedString(508)], curprice);
                if (reminderinfo2.Length > 0)
                {
                    SendPriceReminder(row, reminderinfo2);
                }

            }
            catch
            {
            }


            try
            {
                string cprice = CheckAverageCross(row);

                if (cprice.Length > 0)
                {
                    SendPriceReminder(row, cprice);
                }

            }
            catch
            {
            }
        }

        /// <summary>
        /// Detects the first average crossing the second, keeping Above or Below in the price
        /// cell's Tag, apart from the average cells' Tags used by CheckAverageLine. The seed has no
        /// Neutral: equal averages count as Below. Any unparsable period or average throws to
        /// CheckPriceReminder.
        /// </summary>
        private string CheckAverageCross(DataGridViewRow e)
        {
            String crossReminderInfo = "";
            int avgPeriod1 = int.Parse(e.Cells[ResourceVault.ReadEncryptedString(60)].Value.ToString());
            int avgPeriod2 = int.Parse(e.Cells[ResourceVault.ReadEncryptedString(90)].Value.ToString());
            decimal line1 = decimal.Parse(e.Cells[ResourceVault.ReadEncryptedString(468)].Value.ToString());
            decimal line2 = decimal.Parse(e.Cells[ResourceVault.ReadEncryptedString(508)].Value.ToString());
            DataGridViewCell curPriceCell = e.Cells[ResourceVault.ReadEncryptedString(350)];

            if (curPriceCell.Tag == null)
            {
                if (line1 > line2)
                {
                    curPriceCell.Tag = TrendState.Above;
                }
                else
                {
                    curPriceCell.Tag = TrendState.Below;
                }
            }

            TrendState status = (TrendState)curPriceCell.Tag;
            decimal range = numericUpDownRangeRatio.Value * 0.01M;

            // A cross needs line1 to pass line2 by more than the band. With line2 at 20 and ratio
            // 1, line1 must drop under 19.8 to flip Above to Below, or rise over 20.2 to flip
            // Below to Above. The period cells turn gold on an upward cross and black on a
            // downward one.
            if (status == TrendState.Above)
            {
                decimal lower = (1 - range) * line2;
                if (line1 < lower)
                {
                    crossReminderInfo = ResourceVault.ReadEncryptedString(592) + avgPeriod1 + ResourceVault.ReadEncryptedString(598) + avgPeriod2 + ResourceVault.ReadEncryptedString(544);
                    if (range > 0)
                    {
                        crossReminderInfo += ResourceVault.ReadEncryptedString(552);
                    }
                    curPriceCell.Tag = TrendState.Below;
                    e.Cells[ResourceVault.ReadEncryptedString(60)].Style.ForeColor = Color.Black;
                    e.Cells[ResourceVault.ReadEncryptedString(90)].Style.ForeColor = Color.Black;
                }
            }
            else
            {
                decimal upper = (1 + range) * line2;
                if (line1 > upper)
                {
                    crossReminderInfo = ResourceVault.ReadEncryptedString(592) + avgPeriod1 + ResourceVault.ReadEncryptedString(610) + avgPeriod2 + ResourceVault.ReadEncryptedString(544);
                    if (range > 0)
                    {
                        crossReminderInfo += ResourceVault.ReadEncryptedString(552);
                    }
                    curPriceCell.Tag = TrendState.Above;
                    e.Cells[ResourceVault.ReadEncryptedString(60)].Style.ForeColor = Color.Gold;
                    e.Cells[ResourceVault.ReadEncryptedString(90)].Style.ForeColor = Color.Gold;
                }
            }

            return crossReminderInfo;

        }




        /// <summary>
        /// Disposes the designer container when disposing, then lets the base dispose the rest.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }



        /// <summary>
        /// Builds the grid's 22 columns in the order added. The ResourceVault strings set as column
        /// Names are the keys that every Cells[...] lookup in this class uses. Read-only columns
        /// get a gray background, while code, both periods and both setting columns stay editable.
        /// Category (a combo with seven items), market and the two hidden columns are not shown.
        /// </summary>
        private void InitializeComponent()
        {

            DataGridViewCellStyle dataGridViewCellStyle1 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle2 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle3 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle4 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle5 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle6 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle7 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle8 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle9 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle10 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle11 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle12 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle13 = new DataGridViewCellStyle();
            this.gridDayAvg = new System.Windows.Forms.DataGridView();
            this.columnCode = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.columnCategory = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.columnMarket = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.columnStockName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.columnPrice = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.columnInfo1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.columnLatest = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.columnPeriod1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.columnAverage1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.columnPeriod2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.columnAverage2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.columnInfo2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.columnSetting1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.columnInfo3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.columnInfo4 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.columnInfo5 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.columnInfo6 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.columnInfo7 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.columnInfo8 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.columnHidden1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.columnHidden2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.columnSetting2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.labelInfo = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownRangeRatio)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridDayAvg)).BeginInit();
            this.SuspendLayout();
            // 
            // gridDayAvg
            // 
            this.gridDayAvg.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gridDayAvg.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.gridDayAvg.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.gridDayAvg.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.columnCode,
            this.columnCategory,
            this.columnMarket,
            this.columnStockName,
            this.columnPrice,
            this.columnInfo1,
            this.columnLatest,
            this.columnPeriod1,
            this.columnAverage1,
            this.columnPeriod2,
            this.columnAverage2,
            this.columnInfo2,
            this.columnSetting1,
            this.columnInfo3,
            this.columnInfo4,
            this.columnInfo5,
            this.columnInfo6,
            this.columnInfo7,
            this.columnInfo8,
            this.columnHidden1,
            this.columnHidden2,
            this.columnSetting2});
            this.gridDayAvg.Location = new System.Drawing.Point(4, 215);
            this.gridDayAvg.Name = ResourceVault.ReadEncryptedString(622);
            this.gridDayAvg.Size = new System.Drawing.Size(1085, 301);
            this.gridDayAvg.TabIndex = 23;
            // 
            // columnCode
            // 
            this.columnCode.HeaderText = ResourceVault.ReadEncryptedString(660);
            this.columnCode.Name = ResourceVault.ReadEncryptedString(338);
            // 
            // columnCategory
            // 
            this.columnCategory.HeaderText = ResourceVault.ReadEncryptedString(668);
            this.columnCategory.Items.AddRange(new object[] {
            ResourceVault.ReadEncryptedString(676),
            ResourceVault.ReadEncryptedString(684),
            ResourceVault.ReadEncryptedString(692),
            ResourceVault.ReadEncryptedString(700),
            ResourceVault.ReadEncryptedString(710),
            ResourceVault.ReadEncryptedString(718),
            ResourceVault.ReadEncryptedString(726)});
            this.columnCategory.Name = ResourceVault.ReadEncryptedString(12);
            this.columnCategory.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.columnCategory.Visible = false;
            // 
            // columnMarket
            // 
            this.columnMarket.HeaderText = ResourceVault.ReadEncryptedString(736);
            this.columnMarket.Name = ResourceVault.ReadEncryptedString(22);
            this.columnMarket.Visible = false;
            // 
            // columnStockName
            // 
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(224, 224, 224);
            this.columnStockName.DefaultCellStyle = dataGridViewCellStyle1;
            this.columnStockName.HeaderText = ResourceVault.ReadEncryptedString(744);
            this.columnStockName.Name = ResourceVault.ReadEncryptedString(38);
            this.columnStockName.ReadOnly = true;
            // 
            // columnPrice
            // 
            dataGridViewCellStyle2.BackColor = System.Drawing.Color.FromArgb(224, 224, 224);
            this.columnPrice.DefaultCellStyle = dataGridViewCellStyle2;
            this.columnPrice.HeaderText = ResourceVault.ReadEncryptedString(752);
            this.columnPrice.Name = ResourceVault.ReadEncryptedString(350);
            this.columnPrice.ReadOnly = true;
            // 
            // columnInfo1
            // 
            dataGridViewCellStyle3.BackColor = System.Drawing.Color.FromArgb(224, 224, 224);
            this.columnInfo1.DefaultCellStyle = dataGridViewCellStyle3;
            this.columnInfo1.HeaderText = ResourceVault.ReadEncryptedString(760);
            this.columnInfo1.Name = ResourceVault.ReadEncryptedString(768);
            this.columnInfo1.ReadOnly = true;
            // 
            // columnLatest
            // 
            dataGridViewCellStyle4.BackColor = System.Drawing.Color.FromArgb(224, 224, 224);
            this.columnLatest.DefaultCellStyle = dataGridViewCellStyle4;
            this.columnLatest.HeaderText = ResourceVault.ReadEncryptedString(782);
            this.columnLatest.Name = ResourceVault.ReadEncryptedString(370);
            this.columnLatest.ReadOnly = true;
            // 
            // columnPeriod1
            // 
            this.columnPeriod1.HeaderText = ResourceVault.ReadEncryptedString(800);
            this.columnPeriod1.Name = ResourceVault.ReadEncryptedString(60);
            // 
            // columnAverage1
            // 
            dataGridViewCellStyle5.BackColor = System.Drawing.Color.FromArgb(224, 224, 224);
            this.columnAverage1.DefaultCellStyle = dataGridViewCellStyle5;
            this.columnAverage1.HeaderText = ResourceVault.ReadEncryptedString(822);
            this.columnAverage1.Name = ResourceVault.ReadEncryptedString(468);
            this.columnAverage1.ReadOnly = true;
            // 
            // columnPeriod2
            // 
            this.columnPeriod2.HeaderText = ResourceVault.ReadEncryptedString(838);
            this.columnPeriod2.Name = ResourceVault.ReadEncryptedString(90);
            // 
            // columnAverage2
            // 
            dataGridViewCellStyle6.BackColor = System.Drawing.Color.FromArgb(224, 224, 224);
            this.columnAverage2.DefaultCellStyle = dataGridViewCellStyle6;
            this.columnAverage2.HeaderText = ResourceVault.ReadEncryptedString(860);
            this.columnAverage2.Name = ResourceVault.ReadEncryptedString(508);
            this.columnAverage2.ReadOnly = true;
            // 
            // columnInfo2
            // 
            dataGridViewCellStyle7.BackColor = System.Drawing.Color.FromArgb(224, 224, 224);
            this.columnInfo2.DefaultCellStyle = dataGridViewCellStyle7;
            this.columnInfo2.HeaderText = ResourceVault.ReadEncryptedString(876);
            this.columnInfo2.Name = ResourceVault.ReadEncryptedString(890);
            this.columnInfo2.ReadOnly = true;
            // 
            // columnSetting1
            // 
            this.columnSetting1.HeaderText = ResourceVault.ReadEncryptedString(906);
            this.columnSetting1.Name = ResourceVault.ReadEncryptedString(118);
            // 
            // columnInfo3
            // 
            dataGridViewCellStyle8.BackColor = System.Drawing.Color.FromArgb(224, 224, 224);
            this.columnInfo3.DefaultCellStyle = dataGridViewCellStyle8;
            this.columnInfo3.HeaderText = ResourceVault.ReadEncryptedString(926);
            this.columnInfo3.Name = ResourceVault.ReadEncryptedString(934);
            this.columnInfo3.ReadOnly = true;
            // 
            // columnInfo4
            // 
            dataGridViewCellStyle9.BackColor = System.Drawing.Color.FromArgb(224, 224, 224);
            this.columnInfo4.DefaultCellStyle = dataGridViewCellStyle9;
            this.columnInfo4.HeaderText = ResourceVault.ReadEncryptedString(962);
            this.columnInfo4.Name = ResourceVault.ReadEncryptedString(970);
            this.columnInfo4.ReadOnly = true;
            // 
            // columnInfo5
            // 
            dataGridViewCellStyle10.BackColor = System.Drawing.Color.FromArgb(224, 224, 224);
            this.columnInfo5.DefaultCellStyle = dataGridViewCellStyle10;
            this.columnInfo5.HeaderText = ResourceVault.ReadEncryptedString(994);
            this.columnInfo5.Name = ResourceVault.ReadEncryptedString(1006);
            this.columnInfo5.ReadOnly = true;
            // 
            // columnInfo6
            // 
            dataGridViewCellStyle11.BackColor = System.Drawing.Color.FromArgb(224, 224, 224);
            this.columnInfo6.DefaultCellStyle = dataGridViewCellStyle11;
            this.columnInfo6.HeaderText = ResourceVault.ReadEncryptedString(1028);
            this.columnInfo6.Name = ResourceVault.ReadEncryptedString(1040);
            this.columnInfo6.ReadOnly = true;
            // 
            // columnInfo7
            // 
            dataGridViewCellStyle12.BackColor = System.Drawing.Color.FromArgb(224, 224, 224);
            this.columnInfo7.DefaultCellStyle = dataGridViewCellStyle12;
            this.columnInfo7.HeaderText = ResourceVault.ReadEncryptedString(1060);
            this.columnInfo7.Name = ResourceVault.ReadEncryptedString(1076);
            this.columnInfo7.ReadOnly = true;
            // 
            // columnInfo8
            // 
            dataGridViewCellStyle13.BackColor = System.Drawing.Color.FromArgb(224, 224, 224);
            this.columnInfo8.DefaultCellStyle = dataGridViewCellStyle13;
            this.columnInfo8.HeaderText = ResourceVault.ReadEncryptedString(1090);
            this.columnInfo8.Name = ResourceVault.ReadEncryptedString(1102);
            this.columnInfo8.ReadOnly = true;
            // 
            // columnHidden1
            // 
            this.columnHidden1.HeaderText = ResourceVault.ReadEncryptedString(1114);
            this.columnHidden1.Name = ResourceVault.ReadEncryptedString(1130);
            this.columnHidden1.Visible = false;
            // 
            // columnHidden2
            // 
            this.columnHidden2.HeaderText = ResourceVault.ReadEncryptedString(1164);
            this.columnHidden2.Name = ResourceVault.ReadEncryptedString(1172);
            this.columnHidden2.Visible = false;
            // 
            // columnSetting2
            // 
            this.columnSetting2.HeaderText = ResourceVault.ReadEncryptedString(1184);
            this.columnSetting2.Name = ResourceVault.ReadEncryptedString(150);
            // 
            // labelInfo
            // 
            this.labelInfo.AutoSize = true;
            this.labelInfo.Location = new System.Drawing.Point(747, 146);
            this.labelInfo.Name = ResourceVault.ReadEncryptedString(1192);
            this.labelInfo.Size = new System.Drawing.Size(349, 13);
            this.labelInfo.TabIndex = 24;
            this.labelInfo.Text = ResourceVault.ReadEncryptedString(1210);
            // 
            // FormDayAvg
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(1101, 528);
            this.Controls.Add(this.labelInfo);
            this.Controls.Add(this.gridDayAvg);
            this.Name = ResourceVault.ReadEncryptedString(1274);
            this.Text = ResourceVault.ReadEncryptedString(1298);
            this.Load += new System.EventHandler(this.FormDayAvg_Load);
            this.Controls.SetChildIndex(this.label6, 0);
            this.Controls.SetChildIndex(this.panelClock, 0);
            this.Controls.SetChildIndex(this.gridDayAvg, 0);
            this.Controls.SetChildIndex(this.labelInfo, 0);
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownRangeRatio)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridDayAvg)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
