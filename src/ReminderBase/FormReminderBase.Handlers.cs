/*
 * Event handlers for a reminder window that manage auto-refresh and the controls it locks, a
 * chosen reminder sound, row reordering in a grid, minimizing to a tray icon, and two time checks
 * that send reminders. A single alarm uses hourInput and minuteInput with panelClock.Tag as its
 * sent-flag. A list of clocks, edited in FormMoreTimerReminder, keeps one done flag per entry.
 * Both timer handlers stop their timer while they work and restart it at the end. Each hands its
 * message text to SendReminder.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Media;
using ResourceDecryption;

namespace ReminderBase
{
    public partial class FormReminderBase : Form
    {
        /// <summary>
        /// When autoRefreshCheckBox is checked the related controls are locked and unchecked, and
        /// refreshTimer runs with the interval taken in seconds from intervalUpDown.
        /// </summary>
        private void UpdateControlStates(object sender, EventArgs e)
        {
            SendFailureCheck.Enabled = !autoRefreshCheckBox.Checked;
            alertCheckBox.Enabled = !autoRefreshCheckBox.Checked;
            if (autoRefreshCheckBox.Checked)
            {
                SendFailureCheck.Checked = false;
                alertCheckBox.Checked = false;
                refreshButton.Enabled = false;
                moveUpButton.Enabled = false;
                moveDownButton.Enabled = false;
            }
            else
            {
                // Unchecking auto-refresh sets both checks back to true, not to whatever they were
                // before it was checked.
                SendFailureCheck.Checked = true;
                alertCheckBox.Checked = true;
                refreshButton.Enabled = true;
                moveUpButton.Enabled = true;
                moveDownButton.Enabled = true;
            }
            // The interval is in milliseconds; for example, 5 in intervalUpDown gives 5000.
            refreshTimer.Interval = (int)(intervalUpDown.Value * 1000);
            intervalUpDown.Enabled = !autoRefreshCheckBox.Checked;
            refreshTimer.Enabled = autoRefreshCheckBox.Checked;
        }

        private void PlayReminderSound(object sender, EventArgs e)
        {
            try
            {
                SoundPlayer s = new SoundPlayer();
                // Plays the file that BrowseSoundFile copies to the fixed path under the startup
                // folder; any failure only shows a message. Loading waits for the file, so a
                // missing one fails here rather than on another thread.
                s.SoundLocation = Path.Combine(Application.StartupPath, ResourceVault.ReadEncryptedString(9226));
                s.Load();
                s.Play();
            }
            catch
            {
                MessageBox.Show("无法播放设置的声音文件，请检查声音文件是否被其它程序打开或删除?");
            }
        }

        /// <summary>
        /// Saves the chosen sound by copying it to the fixed path that PlayReminderSound reads,
        /// replacing any earlier file, then shows a stored confirmation message.
        /// </summary>
        private void BrowseSoundFile(object sender, EventArgs e)
        {
            fileDialog.FileName = "";
            // A filter not in "description|pattern" form is refused by the dialog; it then opens
            // without one.
            try
            {
                fileDialog.Filter = ResourceVault.ReadEncryptedString(9274);
            }
            catch (ArgumentException)
            {
                fileDialog.Filter = "";
            }
            if (fileDialog.ShowDialog() != DialogResult.OK)
                return;
            string target = Path.Combine(Application.StartupPath, ResourceVault.ReadEncryptedString(9226));
            // File.Copy throws when the source and destination are the same file, so picking the
            // stored copy itself skips the copy and still confirms.
            if (fileDialog.FileName != target)
            {
                File.Copy(fileDialog.FileName, target, true);
            }
            MessageBox.Show(ResourceVault.ReadEncryptedString(9340));
        }

        private void OnLinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // Process.Start is passed the tburl string directly.
            Process.Start(tburl);
        }

        private void MoveSelectedRowUp(object sender, EventArgs e)
        {
            // With fewer than three rows nothing moves. The last index is never moved, and row 0
            // has nothing above it.
            if (DataGrid.Rows.Count < 3)
            {
                return;
            }
            int rowindex = DataGrid.CurrentRow.Index;
            if (rowindex == DataGrid.Rows.Count - 1)
            {
                return;
            }
            if (rowindex == 0)
            {
                return;
            }
            DataGridViewRow row = DataGrid.Rows[rowindex];
            // The row is removed and reinserted one place up. It is then reselected and made
            // current so the selection follows it.
            DataGrid.Rows.Remove(row);
            DataGrid.Rows.Insert(rowindex - 1, row);
            row.Selected = true;
            DataGrid.CurrentCell = row.Cells[0];
        }

        private void MoveSelectedRowDown(object sender, EventArgs e)
        {
            if (DataGrid.Rows.Count < 3)
            {
                return;
            }
            int rowindex = DataGrid.CurrentRow.Index;
            if (rowindex == DataGrid.Rows.Count - 1)
            {
                return;
            }
            // A row is never moved into the last index. So the second-to-last row stays put, as
            // does the last.
            if (rowindex == DataGrid.Rows.Count - 2)
            {
                return;
            }
            DataGridViewRow row = DataGrid.Rows[rowindex];
            DataGrid.Rows.Remove(row);
            DataGrid.Rows.Insert(rowindex + 1, row);
            row.Selected = true;
            DataGrid.CurrentCell = row.Cells[0];
        }

        private void OnResize(object sender, EventArgs e)
        {
            if (WindowState != FormWindowState.Minimized)
            {
                return;
            }
            // The minimize choice is asked for on every minimize until the dialog reports that it
            // should be remembered. After that the saved minimizeOnly value is reused without
            // asking.
            if (!rememberMinOption)
            {
                FormMinOption fm = new FormMinOption(minimizeOnly);
                fm.ShowDialog();
                rememberMinOption = fm.RememberMinOption();
                minimizeOnly = fm.MinChooseNormal();
            }
            // When minimizeOnly is true the window stays a normal taskbar minimize. Otherwise it
            // leaves the taskbar and the tray icon appears.
            if (minimizeOnly)
            {
                return;
            }
            notifyIcon1.Icon = ico;
            ShowInTaskbar = false;
            notifyIcon1.Visible = true;
        }

        /// <summary>
        /// Reverses OnResize's tray state. It restores and activates the window, puts it back in
        /// the taskbar and hides the icon, but only while it is minimized.
        /// </summary>
        private void OnTrayIconDoubleClick(object sender, EventArgs e)
        {
            if (WindowState == FormWindowState.Minimized)
            {
                WindowState = FormWindowState.Normal;
                Activate();
                ShowInTaskbar = true;
                notifyIcon1.Visible = false;
            }
        }

        /// <summary>
        /// Empty virtual hook that a derived form can override.
        /// </summary>
        protected virtual void CaseInit()
        { }

        private void OnClockTimerTick(object sender, EventArgs e)
        {
            // The timer stays off while the handler works, so a slow SendReminder cannot overlap
            // another tick.
            clockTimer.Enabled = false;
            int hour = (int)hourInput.Value;
            int minute = (int)minuteInput.Value;
            int h = DateTime.Now.Hour;
            int mi = DateTime.Now.Minute;
            if (hour == h && minute == mi)
            {
                // A non-null Tag marks the alarm as sent for this minute, so later ticks in the
                // same minute send nothing. Any tick outside the set minute clears it, ready for
                // the next match.
                if (panelClock.Tag == null)
                {
                    panelClock.Tag = ResourceVault.ReadEncryptedString(9362);
                    SendReminder(remarkBox.Text + " " + hourInput.Value + ":" + minuteInput.Value + ResourceVault.ReadEncryptedString(9380));
                }
            }
            else
            {
                panelClock.Tag = null;
            }
            clockTimer.Enabled = true;
        }

        private void UpdateClockPanel()
        {
            if (alarmCheckBox.Checked)
            {
                // Clearing the tag means a new hour, minute or re-enable can fire again during the
                // current minute.
                panelClock.Tag = null;
                clockTimer.Enabled = true;
            }
            else
            {
                clockTimer.Enabled = false;
            }
        }

        private void OnShowClockChanged(object sender, EventArgs e)
        {
            UpdateClockPanel();
        }

        private void OnHourChanged(object sender, EventArgs e)
        {
            UpdateClockPanel();
        }

        private void OnMinuteChanged(object sender, EventArgs e)
        {
            UpdateClockPanel();
        }

        private void ShowMessageForm(object sender, EventArgs e)
        {
            messageForm.Show();
        }

        /// <summary>
        /// Opens a modal editor on the same clocks collection that CheckReminders walks.
        /// </summary>
        private void OpenMoreReminders(object sender, EventArgs e)
        {
            FormMoreTimerReminder f = new FormMoreTimerReminder(clocks);
            f.ShowDialog();
        }

        private void CheckReminders(object sender, EventArgs e)
        {
            clocksTimer.Enabled = false;
            // Each clock's done flag is reset whenever its day, hour or minute does not match now.
            // It is set on the first matching tick, so each match sends one reminder.
            foreach (var v in clocks)
            {
                if (!v.enabled)
                {
                    v.done = false;
                    continue;
                }
                var d = v.freq;
                // When perwhat equals the stored string read here, no day check is made and only
                // the hour and minute decide.
                if (v.perwhat != ResourceVault.ReadEncryptedString(7374))
                {
                    if (v.perwhat == "每周")
                    {
                        // The second character of freq is read as a weekday number modulo 7. A '7'
                        // gives 0, which DayOfWeek treats as Sunday, while '1' gives 1 for Monday.
                        int week = Convert.ToInt32(d.Substring(1, 1)) % 7;
                        if ((int)DateTime.Today.DayOfWeek != week)
                        {
                            v.done = false;
                            continue;
                        }
                    }
                    else
                    {
                        // Otherwise freq minus its last character is the day of the month. A value
                        // whose first two characters are "15" fires only on the 15th.
                        int day = Convert.ToInt32(d.Substring(0, d.Length - 1));
                        if (DateTime.Today.Day != day)
                        {
                            v.done = false;
                            continue;
                        }
                    }
                }
                if (DateTime.Now.Hour != v.hour)
                {
                    v.done = false;
                    continue;
                }
                if (DateTime.Now.Minute != v.minute)
                {
                    v.done = false;
                    continue;
                }
                if (v.done)
                    continue;
                v.done = true;

                SendReminder(v.remark + " " + v.perwhat + v.freq + " " + v.hour + ":" + v.minute + ResourceVault.ReadEncryptedString(9380));
            }
            clocksTimer.Enabled = true;
        }

        protected override void Dispose(bool disposing)
        {
            // components holds the designer-created components. They are disposed only on an
            // explicit dispose, not during finalization.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
