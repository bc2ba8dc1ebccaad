/*
 * Saves the form's settings to a comma-separated text file next to the executable and reads them
 * back on load. SaveSettings writes the lines in a fixed order and LoadSettings reads them in that
 * same order: the window size, the popup, sound and ratio options, the minimize options, the
 * alarm, the ClockInfo lines ended by "#", a subclass block, one line per carrier row, the
 * interval, the agreement flag and then the grid rows. Closing the form saves the settings. The
 * file also holds a layout helper and the auto-refresh timer tick.
 */
using System;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Text;
using System.Windows.Forms;

using ResourceDecryption;

namespace ReminderBase
{
    public partial class FormReminderBase : System.Windows.Forms.Form
    {
        /// <summary>
        /// Empty hook that runs after the clock list's "#" line. An override must read exactly the
        /// lines SaveMore2File wrote at that point, because the carrier rows are read straight
        /// after it.
        /// </summary>
        public virtual void LoadMoreFromFile(StreamReader objReader)
        {

        }

        /// <summary>
        /// Hides ratioPanel and moves the three sound controls right by 30, 60 and 90 pixels. Each
        /// call adds these offsets again.
        /// </summary>
        protected void LayoutWithoutPanelWarningInterval()
        {
            int gap = 30;
            ratioPanel.Visible = false;
            SoundCheck.Location = new Point(SoundCheck.Location.X + gap, SoundCheck.Location.Y);
            playSoundButton.Location = new Point(playSoundButton.Location.X + gap * 2, playSoundButton.Location.Y);
            browseSoundButton.Location = new Point(browseSoundButton.Location.X + gap * 3, browseSoundButton.Location.Y);
        }

        private void LoadSettings()
        {
            String pathfn;
            pathfn = System.Windows.Forms.Application.StartupPath + "\\" + conffile;
            // With no file, every control keeps its designer default and the grid is still marked
            // as loaded.
            if (!File.Exists(pathfn))
            {
                gdvLoaded = true;
                return;
            }
            StreamReader objReader = new StreamReader(pathfn);
            try
            {
                string strLine = Convert.ToString(objReader.ReadLine());
                // Skips comment lines that start with '#' and the header line that SaveSettings
                // writes first. Convert.ToString passes a null at end of file through unchanged,
                // so a short file throws here or at a later Split and ends in the catch.
                while (strLine.IndexOf('#') == 0 || strLine == ResourceVault.ReadEncryptedString(8972))
                    strLine = Convert.ToString(objReader.ReadLine());
                String[] x = strLine.Split(',');
                savedWidth = Convert.ToInt32(x[0]);
                savedHeight = Convert.ToInt32(x[1]);
                this.Size = new Size(savedWidth, savedHeight);

                strLine = Convert.ToString(objReader.ReadLine());
                x = strLine.Split(',');
                PopupCheck.Checked = Convert.ToBoolean(x[0]);
                SoundCheck.Checked = Convert.ToBoolean(x[1]);
                numericUpDownRangeRatio.Value = Convert.ToDecimal(x[2], CultureInfo.InvariantCulture);

                strLine = Convert.ToString(objReader.ReadLine());
                x = strLine.Split(',');
                // Saved as rememberMinOption then minimizeOnly, so the indexes are swapped on
                // purpose to match.
                minimizeOnly = Convert.ToBoolean(x[1]);
                rememberMinOption = Convert.ToBoolean(x[0]);

                strLine = Convert.ToString(objReader.ReadLine());
                x = strLine.Split(',');
                alarmCheckBox.Checked = Convert.ToBoolean(x[0]);
                hourInput.Value = Convert.ToDecimal(x[1]);
                minuteInput.Value = Convert.ToDecimal(x[2]);
                remarkBox.Text = x[3];

                string readLine;
                readLine = Convert.ToString(objReader.ReadLine()); // section header
                readLine = Convert.ToString(objReader.ReadLine()); // clockinfo
                // Reads clock lines until the "#" terminator that SaveSettings writes after the
                // last clock. The loop adds to clocks and does not clear it first.
                while (readLine != "#")
                {
                    string[] xx = readLine.Split(',');
                    ClockInfo ssclock = new ClockInfo();
                    ssclock.enabled = Convert.ToBoolean(xx[0]);
                    ssclock.perwhat = xx[1];
                    ssclock.freq = xx[2];
                    ssclock.hour = Convert.ToInt32(xx[3]);
                    ssclock.minute = Convert.ToInt32(xx[4]);
                    ssclock.remark = xx[5];

                    clocks.Add(ssclock);
                    readLine = Convert.ToString(objReader.ReadLine());
                }

                LoadMoreFromFile(objReader);

                // Reads one line per carrier row, in the same index order that SaveSettings wrote
                // them. The password field is Base64 of its UTF-8 bytes, matching the encoding
                // used on save.
                for (int i = 0; i < CarrierChecks.Count; i++)
                {
                    CheckBox ck = CarrierChecks[i];
                    TextBox tbCell = tbCells[i];
                    TextBox tbRemark = rowRemarkBoxes[i];
                    ComboBox tbCA = cbCarriers[i];
                    TextBox tbPWD = tbPasswds[i];
                    strLine = Convert.ToString(objReader.ReadLine());
                    x = strLine.Split(',');
                    ck.Checked = Convert.ToBoolean(x[0]);
                    tbCA.Text = x[1];
                    tbCell.Text = x[2];
                    tbPWD.Text = Encoding.UTF8.GetString(Convert.FromBase64String(x[3]));
                    tbRemark.Text = x[4];
                }

                strLine = Convert.ToString(objReader.ReadLine());
                // NumericUpDown throws if the value is outside its Minimum and Maximum, which also
                // lands in the catch.
                intervalUpDown.Value = Convert.ToDecimal(strLine);
                strLine = Convert.ToString(objReader.ReadLine());
                ShowAgreement = Convert.ToBoolean(strLine);

                while ((strLine = objReader.ReadLine()) != null)
                {
                    x = strLine.Split(new string[] { ResourceVault.ReadEncryptedString(592) }, StringSplitOptions.None);
                    // Inserts before the last row, which is the new-row placeholder when adding is
                    // enabled, so the inserted row is at Count-2. For example, with only the
                    // placeholder Count is 1, the insert goes at 0, Count becomes 2, and row 0
                    // gets the values.
                    DataGrid.Rows.Insert(DataGrid.Rows.Count - 1, 1);
                    ApplyRowValues(DataGrid.Rows[DataGrid.Rows.Count - 2], x);
                }
            }
            catch
            {
                // On any parse error, copies the file to a name built from ResourceVault strings
                // and the current time, overwriting any existing copy. Anything already loaded
                // before the error stays in the form.
                File.Copy(pathfn, ResourceVault.ReadEncryptedString(9118) + DateTime.Now.ToString(ResourceVault.ReadEncryptedString(9124)) + ResourceVault.ReadEncryptedString(9118) + conffile, true);
            }
            finally
            {
                gdvLoaded = true;
                objReader.Close();
            }
            gdvLoaded = true;
        }

        /// <summary>
        /// Pairs the n-th value with the n-th column index in SelectedIndices. With indices {0,3,5}
        /// and values ["a","b"], cell 0 gets "a", cell 3 gets "b", and the method returns before
        /// cell 5.
        /// </summary>
        private void ApplyRowValues(DataGridViewRow row, string[] columns)
        {
            int counter = -1;
            foreach (int col in SelectedIndices)
            {
                counter++;
                if (counter >= columns.Length)
                    return;
                DataGridViewCell cell = row.Cells[col];
                // A combo cell only takes a value already in its Items. Any other value leaves the
                // cell unchanged.
                if (cell is DataGridViewComboBoxCell && !((DataGridViewComboBoxCell)cell).Items.Contains(columns[counter]))
                    continue;
                cell.Value = columns[counter];
            }
        }

        private void HandleFormClosing(object sender, FormClosingEventArgs e)
        {
            // The notice and the message form are handled before saving, so the settings are
            // written last.
            MaybeShowNotice();
            messageForm.Close();
            messageForm.Dispose();
            SaveSettings();
        }

        private void MaybeShowNotice()
        {
            if (SentCount > 2)
            {
                Random rn = new Random();
                // Next(0, 50) returns 0 to 49, so once SentCount is above 2 the message shows
                // about once in 50 closes.
                int rand = rn.Next(0, 50);
                if (rand == 10)
                {
                    MessageBox.Show(ResourceVault.ReadEncryptedString(9158));
                }
            }
        }

        private void SaveSettings()
        {
            String pathfn;
            pathfn = System.Windows.Forms.Application.StartupPath + "\\" + conffile;
            StreamWriter sw = new StreamWriter(pathfn);
            sw.WriteLine(ResourceVault.ReadEncryptedString(8972));

            string strItems = "";
            // A minimized window's Size is not its normal size, so the size last loaded is saved
            // instead.
            if (this.WindowState != FormWindowState.Minimized)
            {
                Size szc = this.Size;
                strItems = szc.Width + "," + szc.Height;
            }
            else
                strItems = savedWidth + "," + savedHeight;
            sw.WriteLine(strItems);

            // The trailing comma adds an empty last field, which the loader ignores because it
            // reads by index.
            sw.WriteLine(PopupCheck.Checked + "," + SoundCheck.Checked + "," + numericUpDownRangeRatio.Value.ToString(CultureInfo.InvariantCulture) + ",");
            sw.WriteLine(rememberMinOption + "," + minimizeOnly + ",");
            sw.WriteLine(alarmCheckBox.Checked + "," + hourInput.Value + "," + minuteInput.Value + "," + remarkBox.Text + ",");
            sw.WriteLine(ResourceVault.ReadEncryptedString(9070));

            foreach (ClockInfo ssclock in clocks)
            {
                sw.WriteLine(string.Concat(
                    ssclock.enabled, ",",
                    ssclock.perwhat, ",",
                    ssclock.freq, ",",
                    ssclock.hour, ",",
                    ssclock.minute, ",",
                    ssclock.remark
                    ));
            }
            sw.WriteLine("#");
            // Runs after "#" and before the carrier lines, the same point where LoadSettings calls
            // LoadMoreFromFile.
            SaveMore2File(sw);

            for (int i = 0; i < CarrierChecks.Count; i++)
            {
                CheckBox ck = CarrierChecks[i];
                TextBox tbCell = tbCells[i];
                TextBox tbRemark = rowRemarkBoxes[i];
                ComboBox tbCA = cbCarriers[i];
                TextBox tbPWD = tbPasswds[i];
                string s = Convert.ToBase64String(Encoding.UTF8.GetBytes(tbPWD.Text));
                sw.WriteLine(ck.Checked + "," + tbCA.Text + "," + tbCell.Text.Trim() + "," + s + "," + tbRemark.Text.Trim());
            }

            sw.WriteLine(intervalUpDown.Value);
            sw.WriteLine(ShowAgreement.ToString());

            foreach (DataGridViewRow row in DataGrid.Rows)
            {
                // Convert.ToString gives "" for a null value, so rows empty in this column are
                // skipped, including the new-row placeholder.
                if (Convert.ToString(row.Cells[ResourceVault.ReadEncryptedString(338)].Value) == "")
                {
                    continue;
                }
                strItems = JoinRowValues(row);
                sw.WriteLine(strItems);
            }
            sw.Close();
        }

        private void ShowCellHelp(object sender, EventArgs e)
        {
            FormCellHelp formCellHelp = new FormCellHelp(this);
            formCellHelp.Show();
            formCellHelp.Activate();
        }

        private void OnRefreshTimerTick(object sender, EventArgs e)
        {
            // Disabling the timer during the refresh and enabling it again afterwards counts the
            // next interval from when the refresh ends. If auto refresh is unchecked, the timer
            // stays stopped.
            refreshTimer.Enabled = false;
            if (autoRefreshCheckBox.Checked)
            {
                OnRefreshClick(null, null);
                refreshTimer.Enabled = true;
            }
        }
    }
}
