/*
 * Hosts a Windows Forms reminder window with two account rows and a data grid, and checks the key
 * typed in each row against that row's cell text. The constructor groups each row's controls into
 * parallel lists, so index i in every list belongs to row i, and the refresh and status methods
 * walk those lists together. A key is accepted either as a plain hash slice or as an eight-digit
 * date prefix followed by a slice salted with that prefix. The dated form stops matching once its
 * date has passed. Grid edits are dropped until the grid is marked loaded, and a re-entry flag
 * stops nested handling before the rest goes to GdvCellValueChanged.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Reflection;
using System.Text;
using System.Windows.Forms;
using System.IO;
using System.Security.Cryptography;
using ResourceDecryption;

namespace ReminderBase
{
    public partial class FormReminderBase : Form
    {
        /// <summary>
        /// Row controls are kept in parallel lists, and the loops below index all of them with the
        /// same i, bounded by CarrierChecks.Count.
        /// </summary>
        List<CheckBox> CarrierChecks = new List<CheckBox>();

        public List<ComboBox> cbCarriers = new List<ComboBox>();

        public List<TextBox> tbCells = new List<TextBox>();
        public List<TextBox> tbPasswds = new List<TextBox>();
        List<TextBox> rowRemarkBoxes = new List<TextBox>();

        List<Label> StatusLabels = new List<Label>();

        protected DataGridView DataGrid;
        /// <summary>
        /// Column indexes collected by SetGdvLoadSaveIndexs; each call appends, so repeated calls
        /// accumulate duplicates.
        /// </summary>
        List<int> SelectedIndices = new List<int>();
        /// <summary>
        /// Until this is true, dgv_CellValueChanged ignores every edit.
        /// </summary>
        protected bool gdvLoaded = false;

        protected string conffile = ResourceVault.ReadEncryptedString(7840);
        /// <summary>
        /// Set while a grid edit is being handled, so that cell writes made during handling do not
        /// re-enter the handler.
        /// </summary>
        protected bool gdvInChecking = false;
        /// <summary>
        /// Appended to the hashed text in verifyHash; changing it changes which keys match.
        /// </summary>
        protected string regchecksufix = "";
        protected string tburl = "";
        protected bool ShowAgreement = true;
        protected bool ReadMarketOneByOne = true;
        protected MarketBase Market;
        int SentCount = 0;
        protected int ReminderCount4Unreg = 3;
        string DefaultRecipient = ResourceVault.ReadEncryptedString(7866);

        bool MailSent = false;
        FormMsg messageForm = new FormMsg();


        int savedWidth;
        int savedHeight;
        bool rememberMinOption = false;
        bool minimizeOnly = true;

        protected System.Drawing.Icon ico;

        List<ClockInfo> clocks = new List<ClockInfo>();

        private System.ComponentModel.IContainer components;
        private GroupBox settingsGroup;
        private CheckBox PopupCheck;
        private CheckBox SoundCheck;
        private Button playSoundButton;
        private Button browseSoundButton;
        private Label intervalLabel;
        private NumericUpDown intervalUpDown;
        private CheckBox autoRefreshCheckBox;
        private Button refreshButton;
        private Label noticeLabel;
        private Label hintLabel;
        private Timer refreshTimer;
        private OpenFileDialog fileDialog;
        private Label titleLabel;
        private LinkLabel helpLink;
        private GroupBox accountGroup;
        private TableLayoutPanel layoutPanel;
        private Label priceLabel;
        private Label thresholdLabel;
        private Label unitLabel;
        private ComboBox carrierCombo;
        private CheckBox reminderCheckBox;
        private TextBox cellTextBox;
        private Label captionLabel;
        private TextBox passwordBox;
        private Label headerLabel;
        private TextBox pathTextBox;
        private Label detailLabel;
        private Label cellLabel;
        private Panel optionsPanel;
        private CheckBox SendFailureCheck;
        private CheckBox secondCheckBox;
        private ComboBox secondCarrierCombo;
        private TextBox phoneTextBox;
        private TextBox secondPasswordBox;
        private TextBox emailTextBox;
        private Label statusInfoLabel;
        private CheckBox alertCheckBox;
        private Label versionLabel;
        private Button moveUpButton;
        private Button moveDownButton;
        protected Label label6;
        private Panel ratioPanel;
        private Label nextLabel;
        private Label lastLabel;
        protected NotifyIcon notifyIcon1;
        private CheckBox alarmCheckBox;
        private Label rangeLabel;
        private TextBox remarkBox;
        private NumericUpDown minuteInput;
        private NumericUpDown hourInput;
        private Label ratioLabel;
        private Timer clockTimer;
        private Button showMessagesButton;
        protected Panel panelClock;
        public NumericUpDown numericUpDownRangeRatio;
        private Button moreRemindersButton;
        private Timer clocksTimer;

        public FormReminderBase()
        {
            // The lists below capture the control fields as they are at this moment, so the layout
            // is built first.
            BuildLayout();
            CarrierChecks.Add(reminderCheckBox);
            CarrierChecks.Add(secondCheckBox);
            cbCarriers.Add(carrierCombo);
            cbCarriers.Add(secondCarrierCombo);
            tbCells.Add(cellTextBox);
            tbCells.Add(phoneTextBox);
            tbPasswds.Add(passwordBox);
            tbPasswds.Add(secondPasswordBox);
            rowRemarkBoxes.Add(pathTextBox);
            rowRemarkBoxes.Add(emailTextBox);
            StatusLabels.Add(cellLabel);
            StatusLabels.Add(statusInfoLabel);

            // The icon is read from an embedded resource whose name comes from ResourceVault.
            Stream stream = Assembly.GetExecutingAssembly().GetManifestResourceStream(ResourceVault.ReadEncryptedString(7914));
            ico = new System.Drawing.Icon(stream);
        }

        /// <summary>
        /// DataGrid must be assigned and contain every named column before this is called.
        /// </summary>
        protected void SetGdvLoadSaveIndexs(string[] colnames)
        {
            foreach (string colname in colnames)
            {
                SelectedIndices.Add(DataGrid.Columns[colname].Index);
            }
        }




        /// <summary>
        /// Runs only for edits to either of the two threshold columns. A missing value or text that
        /// is not a decimal throws inside the try and is silently ignored.
        /// </summary>
        protected void CheckPriceHighLowThreshold(DataGridViewCellEventArgs e)
        {
            if (e.ColumnIndex != DataGrid.Columns[ResourceVault.ReadEncryptedString(3036)].Index
                                   && e.ColumnIndex != DataGrid.Columns[ResourceVault.ReadEncryptedString(3062)].Index)
                return;

            DataGridViewRow r = DataGrid.Rows[e.RowIndex];
            try
            {
                decimal lo = decimal.Parse(r.Cells[ResourceVault.ReadEncryptedString(3062)].Value.ToString());
                decimal hi = decimal.Parse(r.Cells[ResourceVault.ReadEncryptedString(3036)].Value.ToString());
                // Only warns when the low value is above the high one; the values are left
                // unchanged.
                if (lo > hi)
                {
                    MessageBox.Show(ResourceVault.ReadEncryptedString(7956), ResourceVault.ReadEncryptedString(7990));
                }
            }
            catch { }

            // The edited cell's background is reset to white whether or not parsing succeeded.
            r.Cells[e.ColumnIndex].Style.BackColor = Color.White;
        }

        /// <summary>
        /// Tries the plain form first and the dated form second; either one is enough.
        /// </summary>
        private bool matchesKey(string passwd, string inp)
        {
            if (verifyHash(passwd, inp, ""))
                return true;
            else if (checkDatedKey(passwd, inp))
                return true;
            else
                return false;
        }

        /// <summary>
        /// The first eight characters are read as an integer, with the year in value/10000, the
        /// month in the middle two digits and the day in the last two. Text that is not a number,
        /// or an impossible date, throws and yields false.
        /// </summary>
        private bool checkDatedKey(string passwd, string inp)
        {
            if (inp.Length < 8)
                return false;

            string ending = inp.Substring(0, 8);
            string md5keys = inp.Substring(8);

            try
            {
                int date = int.Parse(ending);
                int year = date / 10000;
                int month = (date - year * 10000) / 100;
                int day = date % 100;

                // A date earlier than globals.GLClckNow() makes the key invalid.
                if (new DateTime(year, month, day) < globals.GLClckNow())
                    return false;

                // The eight-digit prefix is also the salt, so the same slice is not valid with a
                // different date.
                return verifyHash(passwd, md5keys, ending);
            }
            catch
            {
                return false;
            }

        }

        /// <summary>
        /// BitConverter.ToString gives hex pairs joined by dashes, 47 characters for an MD5 hash.
        /// The character sum of passwd picks the slice: for "AB" the sum is 131, so it starts at
        /// 131 % 7 + 3 = 8 with length 7 + 131 % 5 = 8. The start ranges from 3 to 9 and the length
        /// from 7 to 11, so the slice always fits.
        /// </summary>
        private bool verifyHash(string passwd, string inp, string nouse)
        {
            byte[] bs = Encoding.Unicode.GetBytes(passwd + regchecksufix + nouse);
            string r = BitConverter.ToString(MD5.Create().ComputeHash(bs));
            int sum = 0;
            for (int i = 0; i < passwd.Length; i++)
            {
                sum += passwd[i];
            }
            return inp == r.Substring(sum % 7 + 3, 7 + sum % 5);
        }

        /// <summary>
        /// Returns true when any row's status label shows the text that RefreshFields sets on a
        /// successful match.
        /// </summary>
        bool anyLabelEmpty()
        {
            for (int i = 0; i < CarrierChecks.Count; i++)
            {
                if (StatusLabels[i].Text == ResourceVault.ReadEncryptedString(8002))
                    return true;
            }
            return false;
        }


        private void RefreshFields(object sender, EventArgs e)
        {
            for (int i = 0; i < CarrierChecks.Count; i++)
            {
                TextBox tb = tbCells[i];
                TextBox keyBox = rowRemarkBoxes[i];
                Label lb = StatusLabels[i];
                string cell = tb.Text.Trim();
                string passwd = keyBox.Text.Trim();
                // A row with both boxes blank has its status cleared and is not checked.
                if (cell.Length == 0 && passwd.Length == 0)
                {
                    lb.Text = "";
                    continue;
                }

                // The row's cell text is the value that is hashed, and the text in its remark box
                // is the key compared against it.
                if (matchesKey(cell, passwd))
                {
                    lb.Text = ResourceVault.ReadEncryptedString(8002);
                    // A matching key is masked, and a failing one is shown as plain text so it can
                    // be corrected.
                    keyBox.PasswordChar = '*';
                }
                else
                {
                    lb.Text = ResourceVault.ReadEncryptedString(8014);
                    keyBox.PasswordChar = '\0';
                }
            }

            // The notice is set only when some row matched; otherwise it keeps its current text.
            if (anyLabelEmpty())
                noticeLabel.Text = ResourceVault.ReadEncryptedString(8026);
        }
        protected void dgv_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            if (!gdvLoaded)
                return;

            if (gdvInChecking)
                return;

            // Cell writes made below raise this event again, and the flag makes those nested calls
            // return at once.
            gdvInChecking = true;
            DataGridViewRow r = DataGrid.Rows[e.RowIndex];
            // An edit in one specific column clears another column in the same row before the
            // shared handling runs.
            if (e.ColumnIndex == DataGrid.Columns[ResourceVault.ReadEncryptedString(338)].Index)
            {
                r.Cells[ResourceVault.ReadEncryptedString(38)].Value = "";
            }
            GdvCellValueChanged(e);
            gdvInChecking = false;
        }

        private void OnFormLoad(object sender, EventArgs e)
        {
            // The window's own columns and settings file must be set before the settings are read.
            CaseInit();
            // RefreshFields is called with null sender and args, which it does not use.
            LoadSettings();
            RefreshFields(null, null);
            UpdateClockPanel();
        }

        /// <summary>
        /// Hides the window, then repeats the settings, key-check and clock steps from OnFormLoad,
        /// without CaseInit.
        /// </summary>
        private void HideForm(object sender, EventArgs e)
        {
            this.Hide();
            LoadSettings();
            RefreshFields(null, null);
            UpdateClockPanel();
        }

    }
}
