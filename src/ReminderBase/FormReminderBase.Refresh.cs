/*
 * Refreshes the grid on a refresh click. It first commits pending edits and checks the carrier
 * entries. It then either calls BuildReminderSummary (when ReadMarketOneByOne is set) or runs
 * RefreshMarketData. RefreshMarketData hands Market.ThreadReadFromWeb an interval, copies each
 * row's result into matching columns through ApplyRowValues, runs ProcessReminderRow on visible
 * rows that got results, and lists those that got none in one alert. The remaining helpers test
 * rows for positive prices, store a ReminderState or DisplayMode in a cell's Tag while recoloring
 * cells, and compose a reminder line from a row's cell values.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using ResourceDecryption;

namespace ReminderBase
{
    public partial class FormReminderBase : Form
    {
        /// <summary>
        /// A null sender marks a call from code rather than a click, so the button is disabled and
        /// re-enabled only for real clicks; a failed validation returns before the button is
        /// touched.
        /// </summary>
        private void OnRefreshClick(object sender, EventArgs e)
        {
            // HandledRows must run before validation so ValidateCarrierEntries sees values the
            // user typed but had not yet committed.
            HandledRows(DataGrid.Rows);
            if (!ValidateCarrierEntries())
            {
                return;
            }
            if (sender != null)
            {
                refreshButton.Enabled = false;
            }
            if (ReadMarketOneByOne)
            {
                BuildReminderSummary();
            }
            else
            {
                RefreshMarketData();
            }
            if (sender != null)
            {
                refreshButton.Enabled = true;
            }
        }

        /// <summary>
        /// Commits a cell that is still being edited, and passes each row whose code has not been
        /// through the grid's change handler (its category is still empty) through it, so the rows
        /// are read as the user typed them. Under Mono a value typed into the grid's new row is
        /// committed without CellValueChanged.
        /// </summary>
        private void HandledRows(DataGridViewRowCollection rows)
        {
            DataGrid.EndEdit();
            foreach (DataGridViewRow r in rows)
            {
                DataGridViewCell code = r.Cells[ResourceVault.ReadEncryptedString(338)];
                if (CellHasValue(code) && !CellHasValue(r.Cells[ResourceVault.ReadEncryptedString(12)]))
                    dgv_CellValueChanged(DataGrid, new DataGridViewCellEventArgs(code.ColumnIndex, r.Index));
            }
        }

        /// <summary>
        /// Result keys without a column of the same name are skipped, so a result may carry extra
        /// fields.
        /// </summary>
        private void ApplyRowValues(DataGridViewRow e, Dictionary<string, string> dic)
        {
            foreach (KeyValuePair<string, string> kp in dic)
            {
                if (e.DataGridView.Columns[kp.Key] != null)
                {
                    e.Cells[kp.Key].Value = kp.Value;
                }
            }
            string btnText = e.Cells[ResourceVault.ReadEncryptedString(768)].Value.ToString();
            // The percent marker that EmMarket appends is removed before parsing.
            btnText = btnText.Replace(ResourceVault.ReadEncryptedString(2652), "");
            // The sign of this value picks the color: for example "1.5" gives red, "-0.3" gives
            // green and "0" gives black.
            decimal d = decimal.Parse(btnText);
            Color color1 = d > 0 ? Color.Red : (d < 0 ? Color.Green : Color.Black);
            // The loop counts down to column 0, so only this column and those to its left are
            // recolored; if the column is at index 4, cells 4, 3, 2, 1 and 0 change and later
            // columns keep their color.
            for (int i = e.Cells[ResourceVault.ReadEncryptedString(768)].ColumnIndex; i >= 0; i--)
            {
                e.Cells[i].Style.ForeColor = color1;
            }
        }

        private void RefreshMarketData()
        {
            // With auto refresh unchecked the interval passed on is zero instead of the spinner's
            // value.
            decimal amount = intervalUpDown.Value;
            if (!autoRefreshCheckBox.Checked)
            {
                amount = 0.0M;
            }
            Market.ThreadReadFromWeb(amount);
            // This first pass fills every row that has a result, including hidden or empty ones,
            // before any reminder is processed.
            foreach (DataGridViewRow r in DataGrid.Rows)
            {
                string where = Market.GetCombineCode(r);
                Dictionary<string, string> dicResult = Market.GetResult(where);
                if (dicResult != null && dicResult.Count != 0)
                {
                    ApplyRowValues(r, dicResult);
                }
            }
            // DoEvents lets the grid repaint with the new values before the reminder pass runs.
            Application.DoEvents();

            string names = "";
            foreach (DataGridViewRow r in DataGrid.Rows)
            {
                // Rows whose cell is not visible or empty produce neither a reminder nor an entry in
                // the warning list.
                if (!r.Cells[ResourceVault.ReadEncryptedString(338)].Visible || !CellHasValue(r.Cells[ResourceVault.ReadEncryptedString(338)]))
                {
                    continue;
                }
                string where = Market.GetCombineCode(r);
                Dictionary<string, string> dicResult = Market.GetResult(where);
                if (dicResult != null && dicResult.Count != 0)
                {
                    ProcessReminderRow(r);
                    continue;
                }
                // Each row without a result adds one segment with its 1-based row number, so the
                // row at index 2 appears as "3" followed by its combined code.
                names = string.Concat(new string[]
                {
                    names,
                    ResourceVault.ReadEncryptedString(8124),
                    (r.Index + 1).ToString(),
                    ResourceVault.ReadEncryptedString(8130),
                    where,
                    ResourceVault.ReadEncryptedString(5552)
                });
            }
            Application.DoEvents();
            ShowAlert(names);
        }

        /// <summary>
        /// Nothing is shown when no row lacked a result or when the alert box is unchecked.
        /// </summary>
        private void ShowAlert(string message)
        {
            if (message.Length <= 0)
            {
                return;
            }
            if (!alertCheckBox.Checked)
            {
                return;
            }
            MessageBox.Show(ResourceVault.ReadEncryptedString(8146) + message
                + ResourceVault.ReadEncryptedString(8172)
                + ResourceVault.ReadEncryptedString(8198)
                + ResourceVault.ReadEncryptedString(8224)
                + ResourceVault.ReadEncryptedString(8262)
                + ResourceVault.ReadEncryptedString(8308));
        }

        /// <summary>
        /// Returns true only when the column read with index 970 and the column read with index 350
        /// both parse to values above zero; a null or non-numeric price is caught and left at zero,
        /// so it yields false.
        /// </summary>
        protected bool ValidCurPrice(DataGridViewRow row)
        {
            decimal curPrice = 0.0M;
            try
            {
                curPrice = decimal.Parse(row.Cells[ResourceVault.ReadEncryptedString(970)].Value.ToString());
            }
            catch
            {
            }
            if (curPrice <= 0.0M)
            {
                return false;
            }
            if (row.Cells[ResourceVault.ReadEncryptedString(350)].Value == null)
            {
                return false;
            }
            string value = row.Cells[ResourceVault.ReadEncryptedString(350)].Value.ToString();
            try
            {
                if (decimal.Parse(value) > 0.0M)
                    return true;
            }
            catch
            {
            }
            return false;
        }

        /// <summary>
        /// Works like ValidCurPrice, but its second test uses the column read with index 890 after
        /// the percent marker is stripped. Looking up that cell is also guarded, so a missing
        /// column gives false instead of an exception.
        /// </summary>
        private bool HasPositivePrice(DataGridViewRow e)
        {
            decimal m = 0.0M;
            try
            {
                m = decimal.Parse(e.Cells[ResourceVault.ReadEncryptedString(970)].Value.ToString());
            }
            catch
            {
            }
            if (m <= 0.0M)
                return false;
            string t;
            try
            {
                if (e.Cells[ResourceVault.ReadEncryptedString(890)].Value == null)
                    return false;
            }
            catch
            {
                return false;
            }
            t = e.Cells[ResourceVault.ReadEncryptedString(890)].Value.ToString();
            t = t.Replace(ResourceVault.ReadEncryptedString(2652), "");
            try
            {
                if (decimal.Parse(t) > 0.0M)
                    return true;
            }
            catch
            {
            }
            return false;
        }

        /// <summary>
        /// The state is kept in the Tag of the column read with index 890. Only
        /// ReminderState.Upload turns the column read with index 118 red; every other state resets
        /// it to black.
        /// </summary>
        private void FormatRowByValueMode(DataGridViewRow row, ReminderState e)
        {
            row.Cells[ResourceVault.ReadEncryptedString(890)].Tag = e;
            if (e != ReminderState.Upload)
            {
                row.Cells[ResourceVault.ReadEncryptedString(118)].Style.ForeColor = Color.Black;
            }
            else
            {
                row.Cells[ResourceVault.ReadEncryptedString(118)].Style.ForeColor = Color.Red;
            }
        }

        /// <summary>
        /// The mode is kept in the Tag of the column read with index 350. Above and crossed-above
        /// modes redden one column, below and crossed-below modes turn the other green, and any
        /// other mode sets both to black.
        /// </summary>
        private void FormatRowByDisplayMode(DataGridViewRow row, DisplayMode e)
        {
            row.Cells[ResourceVault.ReadEncryptedString(350)].Tag = e;
            if (e == DisplayMode.AboveAverage || e == DisplayMode.CrossedAbove)
            {
                row.Cells[ResourceVault.ReadEncryptedString(3062)].Style.ForeColor = Color.Red;
                row.Cells[ResourceVault.ReadEncryptedString(3036)].Style.ForeColor = Color.Black;
            }
            else if (e == DisplayMode.CrossedBelow || e == DisplayMode.BelowAverage)
            {
                row.Cells[ResourceVault.ReadEncryptedString(3062)].Style.ForeColor = Color.Black;
                row.Cells[ResourceVault.ReadEncryptedString(3036)].Style.ForeColor = Color.Green;
            }
            else
            {
                row.Cells[ResourceVault.ReadEncryptedString(3062)].Style.ForeColor = Color.Black;
                row.Cells[ResourceVault.ReadEncryptedString(3036)].Style.ForeColor = Color.Black;
            }
        }

        private string BuildReminderText(DataGridViewRow e)
        {
            // An empty reminder value is returned as is, so callers can tell that no reminder
            // applies from a zero-length result.
            string m = ReadReminderValue(e);
            if (m.Length <= 0)
                return m;
            m = string.Concat(new string[]
            {
                e.Cells[ResourceVault.ReadEncryptedString(338)].Value.ToString(),
                e.Cells[ResourceVault.ReadEncryptedString(38)].Value.ToString(),
                ResourceVault.ReadEncryptedString(8392),
                e.Cells[ResourceVault.ReadEncryptedString(890)].Value.ToString(),
                m,
                ResourceVault.ReadEncryptedString(1534),
                e.Cells[ResourceVault.ReadEncryptedString(1102)].Value.ToString()
            });
            // The column read with index 150 is optional; when it is null the text simply ends
            // after the value of the column read with index 1102.
            if (e.Cells[ResourceVault.ReadEncryptedString(150)].Value != null)
                m = m + ResourceVault.ReadEncryptedString(1534) + e.Cells[ResourceVault.ReadEncryptedString(150)].Value.ToString();
            return m;
        }
    }
}
