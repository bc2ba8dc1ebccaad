/*
 * Fills in the category and market cells of each grid row from the code typed into that row, on
 * top of the shared reminder form base. On load it may first show an agreement dialog, then
 * derives category and market for rows whose category is still empty, and only afterwards attaches
 * the cell-change handler. Later edits arrive through GdvCellValueChanged: a code edit reruns the
 * ordered prefix rules in GenCatMarketFromCode, while a category edit runs GenMarketFromCat, which
 * falls back to FillRowMarket when the category alone does not fix the market. CaseInit binds the
 * designer grid and the settings the base form works with.
 */
using System;
using System.Linq;
using System.Windows.Forms;

namespace StockReminder
{
    public partial class FormStock : ReminderBase.FormReminderBase
    {
        void FormStock_Load(object sender, EventArgs e)
        {
            if (ShowAgreement)
            {
                ReminderBase.FormAgreementWithdraw form = new ReminderBase.FormAgreementWithdraw();
                form.SetSrc(ResourceDecryption.ResourceVault.ReadEncryptedString(3022));
                form.ShowDialog();
                // If the user declines, Environment.Exit ends the process at once, so the Dispose
                // below runs only after agreement; on agreement, ticking the checkbox sets
                // ShowAgreement to false so the dialog is skipped later.
                if (form.agree)
                    ShowAgreement = !form.checkBoxNotShowAgain.Checked;
                else
                    Environment.Exit(0);
                form.Dispose();
            }
            // Rows whose category cell already holds a value keep it; only empty ones get category
            // and market derived from their code, and a row without a valid code gets empty
            // strings in both cells.
            foreach (DataGridViewRow row in DataGrid.Rows)
            {
                if (CellHasValue(row.Cells[ResourceDecryption.ResourceVault.ReadEncryptedString(12)]))
                    continue;
                string cat = "", market = "";
                GenCatMarketFromCode(row, ref cat, ref market);
                row.Cells[ResourceDecryption.ResourceVault.ReadEncryptedString(12)].Value = cat;
                row.Cells[ResourceDecryption.ResourceVault.ReadEncryptedString(22)].Value = market;
            }
            // The handler is attached after the fill loop, so the loop's own cell writes happen
            // before it is listening.
            DataGrid.CellValueChanged += dgv_CellValueChanged;
        }

        #region 个性化添加代码
        /// <summary>
        /// Accepts a code only if it is 5 or 6 characters long and int.Parse succeeds; for example
        /// "600000" passes, "60000A" fails the parse and "1234" fails the length check. A null
        /// string would throw at Length, so callers pass ToString results.
        /// </summary>
        private static bool IsValidCode(string code)
        {
            if (code.Length != 5 && code.Length != 6)
                return false;
            try
            {
                // Any exception from the parse, such as FormatException for a non-digit, is caught
                // and turned into false.
                int.Parse(code);
            }
            catch
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// Writes the derived category and market into the ref arguments; when the code cell is
        /// empty or the trimmed code is invalid it returns without touching them, so the caller's
        /// starting values stand. Every category it writes is one of the seven items of the
        /// category combo column.
        /// </summary>
        public static void GenCatMarketFromCode(DataGridViewRow row, ref string cat, ref string market)
        {
            if (!CellHasValue(row.Cells[ResourceDecryption.ResourceVault.ReadEncryptedString(338)]))
                return;
            string code = row.Cells[ResourceDecryption.ResourceVault.ReadEncryptedString(338)].Value.ToString().Trim();
            if (!IsValidCode(code))
                return;
            int i;
            // Every valid 5-character code gets one fixed category and market with no prefix
            // checks.
            if (code.Length == 5)
            {
                cat = ResourceDecryption.ResourceVault.ReadEncryptedString(726);
                market = ResourceDecryption.ResourceVault.ReadEncryptedString(2634);
                return;
            }

            // Six-character codes are tested against prefix groups in order; IndexOf(...) == 0 is
            // a starts-with test, and the first matching group decides, so a code fitting two
            // groups takes the earlier one and reordering groups changes results.
            string[] prefixes = new string[] {
                ResourceDecryption.ResourceVault.ReadEncryptedString(3226), ResourceDecryption.ResourceVault.ReadEncryptedString(3234),
                ResourceDecryption.ResourceVault.ReadEncryptedString(3242), ResourceDecryption.ResourceVault.ReadEncryptedString(3252),
                ResourceDecryption.ResourceVault.ReadEncryptedString(3262), ResourceDecryption.ResourceVault.ReadEncryptedString(3272),
                ResourceDecryption.ResourceVault.ReadEncryptedString(3282), ResourceDecryption.ResourceVault.ReadEncryptedString(3292),
                ResourceDecryption.ResourceVault.ReadEncryptedString(3302), ResourceDecryption.ResourceVault.ReadEncryptedString(3312),
                ResourceDecryption.ResourceVault.ReadEncryptedString(3322), ResourceDecryption.ResourceVault.ReadEncryptedString(3332) };
            for (i = 0; i < prefixes.Length; ++i)
            {
                if (code.IndexOf(prefixes[i]) == 0)
                {
                    cat = ResourceDecryption.ResourceVault.ReadEncryptedString(710);
                    market = ResourceDecryption.ResourceVault.ReadEncryptedString(3342);
                    return;
                }
            }

            prefixes = new string[] {
                ResourceDecryption.ResourceVault.ReadEncryptedString(3348), ResourceDecryption.ResourceVault.ReadEncryptedString(3358),
                ResourceDecryption.ResourceVault.ReadEncryptedString(3368), ResourceDecryption.ResourceVault.ReadEncryptedString(3378),
                ResourceDecryption.ResourceVault.ReadEncryptedString(3388), ResourceDecryption.ResourceVault.ReadEncryptedString(3398),
                ResourceDecryption.ResourceVault.ReadEncryptedString(3408), ResourceDecryption.ResourceVault.ReadEncryptedString(3418),
                ResourceDecryption.ResourceVault.ReadEncryptedString(3428), ResourceDecryption.ResourceVault.ReadEncryptedString(3438),
                ResourceDecryption.ResourceVault.ReadEncryptedString(3448), ResourceDecryption.ResourceVault.ReadEncryptedString(3458),
                ResourceDecryption.ResourceVault.ReadEncryptedString(3468) };
            for (i = 0; i < prefixes.Length; ++i)
            {
                if (code.IndexOf(prefixes[i]) == 0)
                {
                    cat = ResourceDecryption.ResourceVault.ReadEncryptedString(718);
                    market = ResourceDecryption.ResourceVault.ReadEncryptedString(3478);
                    return;
                }
            }

            prefixes = new string[] {
                ResourceDecryption.ResourceVault.ReadEncryptedString(3484), ResourceDecryption.ResourceVault.ReadEncryptedString(3494),
                ResourceDecryption.ResourceVault.ReadEncryptedString(3504), ResourceDecryption.ResourceVault.ReadEncryptedString(3514) };
            for (i = 0; i < prefixes.Length; ++i)
            {
                if (code.IndexOf(prefixes[i]) == 0)
                {
                    cat = ResourceDecryption.ResourceVault.ReadEncryptedString(676);
                    market = ResourceDecryption.ResourceVault.ReadEncryptedString(3342);
                    return;
                }
            }

            prefixes = new string[] {
                ResourceDecryption.ResourceVault.ReadEncryptedString(3524), ResourceDecryption.ResourceVault.ReadEncryptedString(3534),
                ResourceDecryption.ResourceVault.ReadEncryptedString(3544), ResourceDecryption.ResourceVault.ReadEncryptedString(3554) };
            for (i = 0; i < prefixes.Length; ++i)
            {
                if (code.IndexOf(prefixes[i]) == 0)
                {
                    cat = ResourceDecryption.ResourceVault.ReadEncryptedString(700);
                    market = ResourceDecryption.ResourceVault.ReadEncryptedString(3342);
                    return;
                }
            }

            prefixes = new string[] {
                ResourceDecryption.ResourceVault.ReadEncryptedString(3564), ResourceDecryption.ResourceVault.ReadEncryptedString(3574),
                ResourceDecryption.ResourceVault.ReadEncryptedString(3584), ResourceDecryption.ResourceVault.ReadEncryptedString(3594),
                ResourceDecryption.ResourceVault.ReadEncryptedString(3604), ResourceDecryption.ResourceVault.ReadEncryptedString(3614),
                ResourceDecryption.ResourceVault.ReadEncryptedString(3624), ResourceDecryption.ResourceVault.ReadEncryptedString(3634),
                ResourceDecryption.ResourceVault.ReadEncryptedString(3644), ResourceDecryption.ResourceVault.ReadEncryptedString(3654),
                ResourceDecryption.ResourceVault.ReadEncryptedString(3664), ResourceDecryption.ResourceVault.ReadEncryptedString(3674),
                ResourceDecryption.ResourceVault.ReadEncryptedString(3684) };
            for (i = 0; i < prefixes.Length; ++i)
            {
                if (code.IndexOf(prefixes[i]) == 0)
                {
                    cat = ResourceDecryption.ResourceVault.ReadEncryptedString(684);
                    market = ResourceDecryption.ResourceVault.ReadEncryptedString(3342);
                    return;
                }
            }

            // Same category as the third group, but paired with the other market string.
            prefixes = new string[] {
                ResourceDecryption.ResourceVault.ReadEncryptedString(3694), ResourceDecryption.ResourceVault.ReadEncryptedString(3704),
                ResourceDecryption.ResourceVault.ReadEncryptedString(3714), ResourceDecryption.ResourceVault.ReadEncryptedString(3724),
                ResourceDecryption.ResourceVault.ReadEncryptedString(3734) };
            for (i = 0; i < prefixes.Length; ++i)
            {
                if (code.IndexOf(prefixes[i]) == 0)
                {
                    cat = ResourceDecryption.ResourceVault.ReadEncryptedString(676);
                    market = ResourceDecryption.ResourceVault.ReadEncryptedString(3478);
                    return;
                }
            }

            prefixes = new string[] { ResourceDecryption.ResourceVault.ReadEncryptedString(3744) };
            for (i = 0; i < prefixes.Length; ++i)
            {
                if (code.IndexOf(prefixes[i]) == 0)
                {
                    cat = ResourceDecryption.ResourceVault.ReadEncryptedString(700);
                    market = ResourceDecryption.ResourceVault.ReadEncryptedString(3478);
                    return;
                }
            }

            // Same category as the fifth group, again paired with the other market string.
            prefixes = new string[] {
                ResourceDecryption.ResourceVault.ReadEncryptedString(3754), ResourceDecryption.ResourceVault.ReadEncryptedString(3764),
                ResourceDecryption.ResourceVault.ReadEncryptedString(3774), ResourceDecryption.ResourceVault.ReadEncryptedString(3784),
                ResourceDecryption.ResourceVault.ReadEncryptedString(3794), ResourceDecryption.ResourceVault.ReadEncryptedString(3804),
                ResourceDecryption.ResourceVault.ReadEncryptedString(3814), ResourceDecryption.ResourceVault.ReadEncryptedString(3824),
                ResourceDecryption.ResourceVault.ReadEncryptedString(3834), ResourceDecryption.ResourceVault.ReadEncryptedString(3844),
                ResourceDecryption.ResourceVault.ReadEncryptedString(3854), ResourceDecryption.ResourceVault.ReadEncryptedString(3864),
                ResourceDecryption.ResourceVault.ReadEncryptedString(3874) };
            for (i = 0; i < prefixes.Length; ++i)
            {
                if (code.IndexOf(prefixes[i]) == 0)
                {
                    cat = ResourceDecryption.ResourceVault.ReadEncryptedString(684);
                    market = ResourceDecryption.ResourceVault.ReadEncryptedString(3478);
                    return;
                }
            }

            // Fallback when no prefix matches: the category is fixed and the market is chosen by
            // value, e.g. "300750" parses to 300750, which is at least 300000, and gets the market
            // read with 3478, while "123456" gets the one read with 3342.
            cat = ResourceDecryption.ResourceVault.ReadEncryptedString(692);
            if (int.Parse(code) >= 300000)
                market = ResourceDecryption.ResourceVault.ReadEncryptedString(3478);
            else
                market = ResourceDecryption.ResourceVault.ReadEncryptedString(3342);
        }
        /// <summary>
        /// Recomputes only the market cell from the code and the current category, leaving the
        /// category as the user set it. Unlike GenCatMarketFromCode it does not trim the code, so
        /// surrounding spaces count toward the length IsValidCode checks.
        /// </summary>
        private static void FillRowMarket(DataGridViewRow row)
        {
            if (!CellHasValue(row.Cells[ResourceDecryption.ResourceVault.ReadEncryptedString(338)]))
                return;
            string code = row.Cells[ResourceDecryption.ResourceVault.ReadEncryptedString(338)].Value.ToString();
            if (!IsValidCode(code))
                return;
            string catCur = row.Cells[ResourceDecryption.ResourceVault.ReadEncryptedString(12)].Value.ToString();
            // For this category the market follows the same 300000 split as the fallback in
            // GenCatMarketFromCode, whatever the prefix.
            if (catCur == ResourceDecryption.ResourceVault.ReadEncryptedString(692))
            {
                if (int.Parse(code) >= 300000)
                    row.Cells[ResourceDecryption.ResourceVault.ReadEncryptedString(22)].Value = ResourceDecryption.ResourceVault.ReadEncryptedString(3478);
                else
                    row.Cells[ResourceDecryption.ResourceVault.ReadEncryptedString(22)].Value = ResourceDecryption.ResourceVault.ReadEncryptedString(3342);
                return;
            }
            string cat = "", market = "";
            // The derived category is discarded; only the market is used, so the user's chosen
            // category stays.
            GenCatMarketFromCode(row, ref cat, ref market);
            // A code with this prefix lands in the first prefix group, whose market is the one
            // read with 3342; when the user has picked category 718 instead, the market is
            // switched to the one read with 3478.
            if (code.IndexOf(ResourceDecryption.ResourceVault.ReadEncryptedString(3292)) == 0
                && catCur == ResourceDecryption.ResourceVault.ReadEncryptedString(718))
                market = ResourceDecryption.ResourceVault.ReadEncryptedString(3478);
            // The code was checked as valid above, so GenCatMarketFromCode always assigns a market
            // here and the empty starting value is never written.
            row.Cells[ResourceDecryption.ResourceVault.ReadEncryptedString(22)].Value = market;
        }
        /// <summary>
        /// Categories 710, 718 and 726 map straight to the same markets GenCatMarketFromCode pairs
        /// with them; other categories depend on the code, so FillRowMarket decides.
        /// </summary>
        public static void GenMarketFromCat(DataGridViewRow row) //根据分类设置市场
        {
            string cat = row.Cells[ResourceDecryption.ResourceVault.ReadEncryptedString(12)].Value.ToString();
            if (cat == ResourceDecryption.ResourceVault.ReadEncryptedString(710))
                row.Cells[ResourceDecryption.ResourceVault.ReadEncryptedString(22)].Value = ResourceDecryption.ResourceVault.ReadEncryptedString(3342);
            else if (cat == ResourceDecryption.ResourceVault.ReadEncryptedString(718))
                row.Cells[ResourceDecryption.ResourceVault.ReadEncryptedString(22)].Value = ResourceDecryption.ResourceVault.ReadEncryptedString(3478);
            else if (cat == ResourceDecryption.ResourceVault.ReadEncryptedString(726))
                row.Cells[ResourceDecryption.ResourceVault.ReadEncryptedString(22)].Value = ResourceDecryption.ResourceVault.ReadEncryptedString(2634);
            else
                FillRowMarket(row);
        }
        /// <summary>
        /// The threshold check runs first for a change in any column; after it, only edits to the
        /// code or category columns touch other cells.
        /// </summary>
        protected override void GdvCellValueChanged(DataGridViewCellEventArgs e)
        {
            CheckPriceHighLowThreshold(e);
            DataGridViewRow row = DataGrid.Rows[e.RowIndex];
            // The market starts as the string read with 330, so an empty or invalid code writes
            // that value and an empty category rather than leaving stale ones.
            string cat = "", market = ResourceDecryption.ResourceVault.ReadEncryptedString(330);
            if (e.ColumnIndex == DataGrid.Columns[ResourceDecryption.ResourceVault.ReadEncryptedString(338)].Index)
            {
                GenCatMarketFromCode(row, ref cat, ref market);
                row.Cells[ResourceDecryption.ResourceVault.ReadEncryptedString(12)].Value = cat;
                row.Cells[ResourceDecryption.ResourceVault.ReadEncryptedString(22)].Value = market;
            }
            else if (e.ColumnIndex == DataGrid.Columns[ResourceDecryption.ResourceVault.ReadEncryptedString(12)].Index)
            {
                // Changing the category clears the read-only cell of column4 (Name read with 38)
                // before the market is recomputed.
                row.Cells[ResourceDecryption.ResourceVault.ReadEncryptedString(38)].Value = "";
                GenMarketFromCat(row);
            }
        }
        protected override void CaseInit()
        {
            // DataGrid must be set first, because EmMarket is built from it further down.
            DataGrid = dataGridViewStock;
            // Column Names handed to SetGdvLoadSaveIndexs, in grid order; the hidden columns 17
            // and 18 and most read-only grey columns are not in the list.
            string[] s = new string[] {
                ResourceDecryption.ResourceVault.ReadEncryptedString(338),
                ResourceDecryption.ResourceVault.ReadEncryptedString(12),
                ResourceDecryption.ResourceVault.ReadEncryptedString(22),
                ResourceDecryption.ResourceVault.ReadEncryptedString(38),
                ResourceDecryption.ResourceVault.ReadEncryptedString(3036),
                ResourceDecryption.ResourceVault.ReadEncryptedString(3062),
                ResourceDecryption.ResourceVault.ReadEncryptedString(118),
                ResourceDecryption.ResourceVault.ReadEncryptedString(150) };
            SetGdvLoadSaveIndexs(s);
            conffile = ResourceDecryption.ResourceVault.ReadEncryptedString(3090);
            tburl = ResourceDecryption.ResourceVault.ReadEncryptedString(3114);
            ReadMarketOneByOne = false;
            regchecksufix = ResourceDecryption.ResourceVault.ReadEncryptedString(3214);
            // Market is created only after DataGrid is set, and DetectProxy is called on it right
            // away.
            Market = new EmMarket(DataGrid);
            Market.DetectProxy();
        }
        #endregion
    }
}
