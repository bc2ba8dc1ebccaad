/*
 * Drives FormStock through its private handlers, found by name with Reflect, and checks what a
 * user would see: the popup window and its text, message boxes collected by Answering, control
 * states and the tray icon. Most tests open the window with Open, whose saved settings put it past
 * the agreement with the popup on and sound off. Where a handler blocks on a modal dialog, a
 * Windows Forms timer started beforehand ticks inside that dialog's message loop and answers or
 * closes it, so the call returns. Settings round trips save from one window and load into a fresh
 * FormStock after CaseInit.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using ReminderBase;
using Xunit;
using static StockReminder.Tests.Windows;

namespace StockReminder.Tests
{
    public class ReminderToolTests
    {
        /// <summary>
        /// Every reminder in these tests goes through the form's private SendReminder with one
        /// string argument.
        /// </summary>
        static void Send(FormReminderBase form, string msg)
        {
            Reflect.Call(form, "SendReminder", msg);
        }

        [Fact]
        public void PopupTitlesTheLatestReminderKeepsEveryOneAndComesBackAfterClosing()
        {
            var form = Open<FormStock>();
            Send(form, "first");
            Send(form, "second");
            FormMsg popup = Reflect.Get<FormMsg>(form, "messageForm");
            Assert.True(popup.Visible);
            // The title carries only the newest reminder, so after two sends it ends with the
            // second and no longer mentions the first.
            Assert.EndsWith("second", popup.Text);
            Assert.DoesNotContain("first", popup.Text);
            // Closing hides the popup rather than disposing it, which is why the same object can
            // be shown again below.
            Reflect.Call(popup, "closeButton_Click", null, EventArgs.Empty);
            Assert.False(popup.Visible);
            Reflect.Call(form, "ShowMessageForm", null, EventArgs.Empty);
            Assert.True(popup.Visible);
            // The text box keeps every reminder, unlike the title.
            Assert.Contains("first", Popup(form));
            Assert.Contains("second", Popup(form));
            form.Close();
        }

        [Fact]
        public void EachReminderPlaysTheChosenSoundAndAMissingOneOnlyShowsAMessage()
        {
            var form = Open<FormStock>();
            Reflect.Get<CheckBox>(form, "SoundCheck").Checked = true;
            // This file's absence yields the single message box below. It is deleted first so that
            // a copy left by an earlier run cannot affect the result.
            string sound = Path.Combine(Application.StartupPath, V(9226));
            File.Delete(sound);
            Assert.Single(Answering(() => Send(form, "no sound")));
            File.WriteAllBytes(sound, Wave());
            // With a playable file present, no message box appears and the reminder still reaches
            // the popup.
            Assert.Empty(Answering(() => Send(form, "with sound")));
            Assert.Contains("with sound", Popup(form));
            File.Delete(sound);
            form.Close();
        }

        /// <summary>
        /// Builds the smallest well-formed PCM WAV file: a 44-byte header followed by 800 zero
        /// bytes of silence.
        /// </summary>
        static byte[] Wave()
        {
            var data = new MemoryStream();
            var w = new BinaryWriter(data);
            // The RIFF size counts everything after its own field: 4 bytes of WAVE, 24 of the fmt
            // chunk and 8 of the data header make 36, and the 800 sample bytes bring it to 836.
            w.Write("RIFF".ToCharArray()); w.Write(36 + 800); w.Write("WAVEfmt ".ToCharArray());
            // The format chunk is 16 bytes: PCM (1), one channel, 8000 samples per second, 16000
            // bytes per second (8000 × 2), 2-byte blocks and 16 bits per sample. The 800 data
            // bytes are therefore 400 samples, or 50 milliseconds.
            w.Write(16); w.Write((short)1); w.Write((short)1); w.Write(8000); w.Write(16000); w.Write((short)2); w.Write((short)16);
            w.Write("data".ToCharArray()); w.Write(800); w.Write(new byte[800]);
            return data.ToArray();
        }

        [Fact]
        public void TheSoundDialogOpensDespiteTheHiddenFilter()
        {
            var form = Open<FormStock>();
            bool shown = false;
            // BrowseSoundFile blocks in a modal dialog. This timer ticks inside that dialog's loop
            // and closes any modal form other than the main window, so the call returns; shown
            // records that a dialog appeared.
            var timer = new Timer { Interval = 100 };
            timer.Tick += (s, e) =>
            {
                foreach (Form f in Application.OpenForms)
                    if (f.Modal && f != form) { shown = true; f.Close(); return; }
            };
            timer.Start();
            Reflect.Call(form, "BrowseSoundFile", null, EventArgs.Empty);
            timer.Stop();
            Assert.True(shown);
            form.Close();
        }

        [Fact]
        public void ANumberAndKeyShowTheUnregisteredStatusAtOnce()
        {
            var form = Open<FormStock>();
            // Only the first number box and the key box are set, and no handler is called, so the
            // label must update from the text changes alone.
            Reflect.Get<List<TextBox>>(form, "tbCells")[0].Text = "13800000000";
            Reflect.Get<TextBox>(form, "pathTextBox").Text = "not-a-key";
            Label status = Reflect.Get<Label>(form, "cellLabel");
            Assert.Equal(V(8014), status.Text);
            Reflect.Get<List<TextBox>>(form, "tbCells")[0].Text = "";
            Reflect.Get<TextBox>(form, "pathTextBox").Text = "";
            Assert.Equal("", status.Text);
            form.Close();
        }

        [Fact]
        public void UnregisteredTriesSendTheirFirstRemindersAsWrittenAndLaterOnesTheDefault()
        {
            var form = Open<FormStock>();
            // The limit is read from the form, so the test follows whatever count it holds.
            int count = Reflect.Get<int>(form, "ReminderCount4Unreg");
            for (int i = 1; i <= count; i++) Send(form, "reminder" + i);
            Assert.Contains("reminder" + count, Popup(form));
            // The first one past the count opens the hidden help address, which the vault's
            // stand-in does not give.
            Assert.ThrowsAny<Exception>(() => Send(form, "past the count"));
            // Past the limit, the sent text is replaced: it is absent from the popup, and the
            // title ends with the window's own fixed text instead.
            Send(form, "later");
            Assert.DoesNotContain("later", Popup(form));
            Assert.EndsWith(V(7866), Reflect.Get<FormMsg>(form, "messageForm").Text);
            form.Close();
        }

        [Fact]
        public void RefreshIsRefusedWhileAnEnabledCarrierRowLacksCarrierNumberOrPassword()
        {
            var form = Open<FormStock>();
            // A row holding only a code is enough to make refresh check the carrier settings once
            // reminders are enabled.
            DataGridViewRow row = AddRow(form, 338, "600000");
            Reflect.Get<CheckBox>(form, "reminderCheckBox").Checked = true;
            // Each refresh shows exactly one message box, and each fix moves it on to the next
            // missing item: first the carrier, then the number, then a third message, which also
            // opens the help wizard.
            Assert.Equal(new[] { V(8662) }, Answering(() => Refresh(form)));
            Reflect.Get<ComboBox>(form, "carrierCombo").SelectedIndex = 0;
            Assert.Equal(new[] { V(8682) }, Answering(() => Refresh(form)));
            Reflect.Get<List<TextBox>>(form, "tbCells")[0].Text = "13800000000";
            Assert.Equal(new[] { V(8700) }, Answering(() => Refresh(form)));
            var help = (FormCellHelp)OpenForms().Find(f => f is FormCellHelp);
            // The wizard receives the number typed in the main window and starts on its
            // confirmation panel.
            Assert.Equal("13800000000", Reflect.Get<ComboBox>(help, "cbCell").Text);
            Assert.True(Reflect.Get<Panel>(help, "pnlConfirm").Visible);
            // The refused refreshes left the row's price cell unset.
            Assert.Null(row.Cells[V(350)].Value);
            // Closes every wizard the refused refreshes opened, so none stays open for the next
            // test.
            foreach (Form f in OpenForms()) if (f is FormCellHelp) f.Close();
            form.Close();
        }

        /// <summary>
        /// Copies Application.OpenForms into a list so that callers can close forms while
        /// iterating; closing a form changes the live collection.
        /// </summary>
        static List<Form> OpenForms()
        {
            var list = new List<Form>();
            foreach (Form f in Application.OpenForms) list.Add(f);
            return list;
        }

        /// <summary>
        /// Waits out the last seconds of a minute, so a test of the current minute stays in it.
        /// </summary>
        static void WithinAMinute()
        {
            while (DateTime.Now.Second > 55) Wait(500);
        }

        [Fact]
        public void TheDailyClockRemindsOnceInItsMinuteAndAgainWhenItsTimeIsChanged()
        {
            // Called before the window opens, so that the hour and minute read below, the ticks
            // and the checks all fall in one minute.
            WithinAMinute();
            var form = Open<FormStock>();
            Reflect.Get<TextBox>(form, "remarkBox").Text = "clock";
            Reflect.Get<NumericUpDown>(form, "hourInput").Value = DateTime.Now.Hour;
            Reflect.Get<NumericUpDown>(form, "minuteInput").Value = DateTime.Now.Minute;
            Reflect.Get<CheckBox>(form, "alarmCheckBox").Checked = true;
            Reflect.Call(form, "OnClockTimerTick", null, EventArgs.Empty);
            // A second tick in the same minute must not repeat the reminder.
            Reflect.Call(form, "OnClockTimerTick", null, EventArgs.Empty);
            Assert.Equal(1, Count(Popup(form), "clock"));
            // Moving the minute away and back, for example from 59 to 0 and back to 59, counts as
            // a change of time and lets the clock remind again within the same minute.
            Reflect.Get<NumericUpDown>(form, "minuteInput").Value = (DateTime.Now.Minute + 1) % 60;
            Reflect.Get<NumericUpDown>(form, "minuteInput").Value = DateTime.Now.Minute;
            Reflect.Call(form, "OnClockTimerTick", null, EventArgs.Empty);
            Assert.Equal(2, Count(Popup(form), "clock"));
            form.Close();
        }


        /// <summary>
        /// Builds an enabled clock at the current time shifted by minuteOffset. AddMinutes carries
        /// over into the hour, so an offset of 2 at 10:59 gives 11:01.
        /// </summary>
        static ClockInfo Clock(string perwhat, string freq, string remark, int minuteOffset = 0)
        {
            DateTime at = DateTime.Now.AddMinutes(minuteOffset);
            return new ClockInfo { enabled = true, perwhat = perwhat, freq = freq, hour = at.Hour, minute = at.Minute, remark = remark };
        }

        [Fact]
        public void MoreClockRemindersFireOnceOnTheirDayAndMinute()
        {
            WithinAMinute();
            var form = Open<FormStock>();
            DateTime today = DateTime.Today;
            List<ClockInfo> clocks = Reflect.Get<List<ClockInfo>>(form, "clocks");
            clocks.Add(Clock(V(7374), "", "daily"));
            // A weekly frequency names the weekday by its DayOfWeek number, where Sunday is 0. The
            // next clock uses tomorrow's weekday and must stay silent.
            clocks.Add(Clock("每周", "周" + (int)today.DayOfWeek, "weekly"));
            clocks.Add(Clock("每周", "周" + (int)today.AddDays(1).DayOfWeek, "otherweekday"));
            clocks.Add(Clock("每月", today.Day + "日", "monthly"));
            // Tomorrow's day of the month, which is 1 on the last day of a month, so it never
            // equals today's.
            clocks.Add(Clock("每月", today.AddDays(1).Day + "日", "otherday"));
            clocks.Add(Clock(V(7374), "", "otherminute", 2));
            clocks.Add(new ClockInfo { enabled = false, perwhat = V(7374), hour = DateTime.Now.Hour, minute = DateTime.Now.Minute, remark = "disabled" });
            Reflect.Call(form, "CheckReminders", null, EventArgs.Empty);
            // Two checks in the same minute give one reminder for each due clock.
            Reflect.Call(form, "CheckReminders", null, EventArgs.Empty);
            string popup = Popup(form);
            Assert.Equal(1, Count(popup, "daily"));
            Assert.Equal(1, Count(popup, "weekly"));
            Assert.Equal(1, Count(popup, "monthly"));
            // Each clock that must not fire has a remark containing "other".
            Assert.DoesNotContain("other", popup);
            Assert.DoesNotContain("disabled", popup);

            // Saves and reloads into a fresh window, confirming that the clock list survives in
            // order, with the weekly clock's frequency and remark intact.
            Reflect.Call(form, "SaveSettings");
            var again = new FormStock();
            Reflect.Call(again, "CaseInit");
            Reflect.Call(again, "LoadSettings");
            List<ClockInfo> loaded = Reflect.Get<List<ClockInfo>>(again, "clocks");
            Assert.Equal(clocks.Count, loaded.Count);
            Assert.Equal("周" + (int)today.DayOfWeek, loaded[1].freq);
            Assert.Equal("weekly", loaded[1].remark);
            form.Close();
        }

        [Fact]
        public void MinimisingAsksOnceThenHidesIntoTheTrayAndADoubleClickRestores()
        {
            // A window minimised before it is shown keeps that state under Xvfb, which has no
            // window manager to minimise a shown one.
            var form = new FormStock();
            // Only initialised, never shown, so the minimised state set below is kept.
            Reflect.Call(form, "CaseInit");
            int asked = 0;
            // Answers the minimise question while OnResize waits on it: it chooses the tray, asks
            // to remember the choice and confirms. asked counts how often the question appeared.
            var timer = new Timer { Interval = 50 };
            timer.Tick += (s, e) =>
            {
                foreach (Form f in OpenForms())
                {
                    if (!(f is FormMinOption)) continue;
                    asked++;
                    Reflect.Get<RadioButton>(f, "radioTray").Checked = true;
                    Reflect.Get<CheckBox>(f, "checkBoxRemember").Checked = true;
                    Reflect.Get<Button>(f, "buttonOK").PerformClick();
                }
            };
            timer.Start();
            form.WindowState = FormWindowState.Minimized;
            Reflect.Call(form, "OnResize", null, EventArgs.Empty);
            timer.Stop();
            NotifyIcon tray = Reflect.Get<NotifyIcon>(form, "notifyIcon1");
            // The question appears once, and the window then sits in the tray with an icon and
            // without a taskbar entry.
            Assert.Equal(1, asked);
            Assert.True(tray.Visible);
            Assert.NotNull(tray.Icon);
            Assert.False(form.ShowInTaskbar);

            // Double-clicking the tray icon restores the window, hides the icon and brings back
            // the taskbar entry.
            Reflect.Call(form, "OnTrayIconDoubleClick", null, EventArgs.Empty);
            Assert.Equal(FormWindowState.Normal, form.WindowState);
            Assert.False(tray.Visible);
            Assert.True(form.ShowInTaskbar);

            Reflect.Call(form, "SaveSettings");
            var again = new FormStock();
            Reflect.Call(again, "CaseInit");
            Reflect.Call(again, "LoadSettings");
            // The choice is saved as remembered, and minimizeOnly is false because the tray was
            // chosen.
            Assert.True(Reflect.Get<bool>(again, "rememberMinOption"));
            Assert.False(Reflect.Get<bool>(again, "minimizeOnly"));
            form.Close();
        }

        [Fact]
        public void TheHelpWizardShowsTheChosenNumbersCarrierAndStepsToItsEnd()
        {
            var form = Open<FormStock>();
            // Carrier index 1 is the carrier whose name the wizard's confirmation label and its
            // single tab must show.
            Reflect.Get<ComboBox>(form, "carrierCombo").SelectedIndex = 1;
            Reflect.Get<List<TextBox>>(form, "tbCells")[0].Text = "13800000000";
            var help = new FormCellHelp(form);
            help.SetCell("13800000000");
            help.Show();
            // Cast turns the non-generic item collection into objects for comparison. The wizard
            // lists only the number it was given.
            Assert.Equal(new object[] { "13800000000" }, new List<object>(Reflect.Get<ComboBox>(help, "cbCell").Items.Cast()));
            Assert.Contains(V(5232), Reflect.Get<Label>(help, "lblConfirm").Text);
            TabControl tabs = Reflect.Get<TabControl>(help, "tcHelp");
            Assert.Equal(V(5232), ((TabPage)Assert.Single(tabs.TabPages.Cast())).Text);
            Assert.NotNull(Reflect.Get<PictureBox>(help, "pbHelpB").Image);
            // Answering yes at each step reveals the next one: confirming leads to the settings
            // text, and the settings answer shows the help panel.
            Reflect.Get<RadioButton>(help, "rbConfirmYes").Checked = true;
            Assert.Contains(V(5560), Reflect.Get<Label>(help, "lblSettingInfo").Text);
            Reflect.Get<RadioButton>(help, "rbSettingYes").Checked = true;
            Assert.True(Reflect.Get<Panel>(help, "pnlHelp").Visible);
            // A click as Mono handles it: the mouse-down checks the button and runs its handler.
            var yes = Reflect.Get<RadioButton>(help, "rbHelpYes");
            // A Win32 left-button-down message (0x201) with the left-button flag in wParam and the
            // point (5, 5) packed into lParam, x in the low word and y in the high word.
            var down = Message.Create(yes.Handle, 0x201, (IntPtr)1, (IntPtr)0x50005);
            // Control.WndProc is protected, so it is invoked through reflection. The handler must
            // show exactly one message box.
            Assert.Equal(new[] { V(5874) }, Answering(() => typeof(Control).GetMethod("WndProc", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(yes, new object[] { down })));
            Wait(100);
            Assert.True(help.IsDisposed);
            form.Close();
        }

        [Fact]
        public void TheDisclaimerTitleOpensTheLicensingTextInTheBrowser()
        {
            // A private directory holds a fake iexplore script, which writes its first argument to
            // a log file instead of opening a browser.
            string dir = Path.Combine(Path.GetTempPath(), "ie-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(dir);
            string log = Path.Combine(dir, "opened");
            File.WriteAllText(Path.Combine(dir, "iexplore"), "#!/bin/sh\necho \"$1\" > '" + log + "'\n");
            // The script must be executable to be run through PATH.
            System.Diagnostics.Process.Start("chmod", "+x " + Path.Combine(dir, "iexplore")).WaitForExit();
            string path = Environment.GetEnvironmentVariable("PATH");
            // Putting the directory first on PATH makes the fake script take precedence over any
            // real program of that name. The finally block restores PATH even if the click throws.
            Environment.SetEnvironmentVariable("PATH", dir + ":" + path);
            try
            {
                Reflect.Call(new FormAgreementWithdraw(), "labelWebClick", null, EventArgs.Empty);
                // Polls for up to 5 seconds (50 waits of 100 ms) for the script to write the log.
                for (int i = 0; i < 50 && !File.Exists(log); i++) Wait(100);
            }
            finally
            {
                Environment.SetEnvironmentVariable("PATH", path);
            }
            string opened = File.ReadAllText(log).Trim();
            // The runner's base directory has no trailing separator, unlike the program's own.
            Assert.Equal(AppDomain.CurrentDomain.BaseDirectory + Content.LicensingFile + ".txt", opened);
            Assert.True(File.Exists(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, Content.LicensingFile + ".txt")));
        }

        [Fact]
        public void RowMovesKeepTheRowSelectedAndStopAtTheEnds()
        {
            var form = Open<FormStock>();
            DataGridView grid = Grid(form);
            AddRow(form, 150, "a");
            AddRow(form, 150, "b");
            AddRow(form, 150, "c");
            // The current cell selects row "b", at index 1.
            grid.CurrentCell = grid.Rows[1].Cells[0];
            Reflect.Call(form, "MoveSelectedRowUp", null, EventArgs.Empty);
            Assert.Equal(new[] { "b", "a", "c" }, Remarks(grid));
            Assert.True(grid.Rows[0].Selected);
            // At the top, a further move up leaves the order unchanged.
            Reflect.Call(form, "MoveSelectedRowUp", null, EventArgs.Empty);
            Assert.Equal(new[] { "b", "a", "c" }, Remarks(grid));
            Reflect.Call(form, "MoveSelectedRowDown", null, EventArgs.Empty);
            Assert.Equal(new[] { "a", "b", "c" }, Remarks(grid));
            grid.CurrentCell = grid.Rows[2].Cells[0];
            // On the last row, a move down changes nothing.
            Reflect.Call(form, "MoveSelectedRowDown", null, EventArgs.Empty);
            Assert.Equal(new[] { "a", "b", "c" }, Remarks(grid));
            form.Close();
        }

        /// <summary>
        /// Lists the remark cells in grid order, skipping the grid's placeholder row for new
        /// entries.
        /// </summary>
        static string[] Remarks(DataGridView grid)
        {
            var list = new List<string>();
            foreach (DataGridViewRow r in grid.Rows)
                if (!r.IsNewRow) list.Add((string)r.Cells[V(150)].Value);
            return list.ToArray();
        }
    }

    static class Collections
    {
        /// <summary>
        /// Lets a non-generic collection, such as a combo box's items or a tab page collection, be
        /// used where IEnumerable&lt;object&gt; is expected, as in List construction and
        /// Assert.Single.
        /// </summary>
        public static IEnumerable<object> Cast(this System.Collections.IEnumerable items)
        {
            foreach (object o in items) yield return o;
        }
    }
}
