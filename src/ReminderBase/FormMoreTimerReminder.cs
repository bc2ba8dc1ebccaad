using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using ResourceDecryption;

namespace ReminderBase
{
    /// <summary>
    /// Edits the clock reminders that CheckReminders polls: one grid row per entry, rows added in
    /// the grid's last row and removed with the Delete key, written back to the list by OK.
    /// </summary>
    public class FormMoreTimerReminder : Form
    {
        /// <summary>
        /// This is the caller's own list. OK clears and refills it in place, and Cancel leaves it
        /// unchanged.
        /// </summary>
        private List<ClockInfo> clocks;
        private DataGridView gridClocks;
        private DataGridViewCheckBoxColumn columnEnabled;
        private DataGridViewComboBoxColumn columnPerWhat;
        private DataGridViewTextBoxColumn columnFreq;
        private DataGridViewTextBoxColumn columnHour;
        private DataGridViewTextBoxColumn columnMinute;
        private DataGridViewTextBoxColumn columnRemark;
        private Button buttonOK;
        private Button buttonCancel;

        public FormMoreTimerReminder(List<ClockInfo> clocks)
        {
            this.clocks = clocks;
            InitializeComponent();
            foreach (ClockInfo c in clocks)
            {
                // The cell order must match the column order, because buttonOK_Click reads cells 0
                // to 5 by position.
                gridClocks.Rows.Add(c.enabled, c.perwhat, c.freq, c.hour, c.minute, c.remark);
            }
        }

        /// <summary>
        /// Rows whose hour or minute is not a number are left out.
        /// </summary>
        private void buttonOK_Click(object sender, EventArgs e)
        {
            // Commits the cell still being edited, so its value is read below.
            gridClocks.EndEdit();
            clocks.Clear();
            foreach (DataGridViewRow row in gridClocks.Rows)
            {
                if (row.IsNewRow)
                    continue;
                int hour, minute;
                if (!int.TryParse(Convert.ToString(row.Cells[3].Value), out hour)
                    || !int.TryParse(Convert.ToString(row.Cells[4].Value), out minute))
                    continue;
                ClockInfo c = new ClockInfo();
                // Convert treats a null cell as false or an empty string, so blank cells become a
                // disabled entry with empty fields.
                c.enabled = Convert.ToBoolean(row.Cells[0].Value);
                c.perwhat = Convert.ToString(row.Cells[1].Value);
                c.freq = Convert.ToString(row.Cells[2].Value);
                c.hour = hour;
                c.minute = minute;
                c.remark = Convert.ToString(row.Cells[5].Value);
                clocks.Add(c);
            }
            Close();
        }

        private void InitializeComponent()
        {
            gridClocks = new DataGridView();
            columnEnabled = new DataGridViewCheckBoxColumn();
            columnPerWhat = new DataGridViewComboBoxColumn();
            columnFreq = new DataGridViewTextBoxColumn();
            columnHour = new DataGridViewTextBoxColumn();
            columnMinute = new DataGridViewTextBoxColumn();
            columnRemark = new DataGridViewTextBoxColumn();
            buttonOK = new Button();
            buttonCancel = new Button();
            ((System.ComponentModel.ISupportInitialize)gridClocks).BeginInit();
            SuspendLayout();
            columnEnabled.HeaderText = "启用";
            columnPerWhat.HeaderText = "周期";
            columnPerWhat.Items.AddRange(new object[] { ResourceVault.ReadEncryptedString(7374), "每周", "每月" });
            columnFreq.HeaderText = "日期";
            columnHour.HeaderText = "时";
            columnMinute.HeaderText = "分";
            columnRemark.HeaderText = "备注";
            gridClocks.Columns.AddRange(new DataGridViewColumn[] {
                columnEnabled, columnPerWhat, columnFreq, columnHour, columnMinute, columnRemark });
            gridClocks.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            gridClocks.Location = new Point(8, 8);
            gridClocks.Size = new Size(520, 220);
            buttonOK.Location = new Point(360, 236);
            buttonOK.Size = new Size(75, 23);
            buttonOK.Text = "确定";
            buttonOK.Click += buttonOK_Click;
            buttonCancel.Location = new Point(450, 236);
            buttonCancel.Size = new Size(75, 23);
            buttonCancel.Text = "取消";
            buttonCancel.DialogResult = DialogResult.Cancel;
            CancelButton = buttonCancel;
            AutoScaleMode = AutoScaleMode.None;
            ClientSize = new Size(536, 268);
            Controls.Add(gridClocks);
            Controls.Add(buttonOK);
            Controls.Add(buttonCancel);
            StartPosition = FormStartPosition.CenterScreen;
            Text = "更多定时提醒";
            ((System.ComponentModel.ISupportInitialize)gridClocks).EndInit();
            ResumeLayout(false);
        }
    }
}
