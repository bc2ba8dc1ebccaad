using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using ReminderBase;
using ResourceDecryption;

namespace StockReminder.Tests
{
    /// <summary>
    /// Opens the program's windows as a user does once the agreement is behind them, and answers
    /// the message boxes they show.
    /// </summary>
    static class Windows
    {
        public static string V(int offset) { return ResourceVault.ReadEncryptedString(offset); }

        /// <summary>
        /// Saves settings with the agreement already given, then shows a new window, whose Load
        /// reads them back as at every start.
        /// </summary>
        public static T Open<T>() where T : FormReminderBase, new()
        {
            var first = new T();
            Reflect.Call(first, "CaseInit");
            Reflect.Set(first, "ShowAgreement", false);
            Reflect.Get<CheckBox>(first, "SoundCheck").Checked = false;
            Reflect.Get<CheckBox>(first, "PopupCheck").Checked = true;
            Reflect.Call(first, "SaveSettings");
            var form = new T();
            form.Show();
            return form;
        }

        public static DataGridView Grid(FormReminderBase form)
        {
            return Reflect.Get<DataGridView>(form, "DataGrid");
        }

        public static DataGridViewRow AddRow(FormReminderBase form, params object[] columnsAndValues)
        {
            DataGridView grid = Grid(form);
            DataGridViewRow row = grid.Rows[grid.Rows.Add()];
            for (int i = 0; i < columnsAndValues.Length; i += 2)
                row.Cells[V((int)columnsAndValues[i])].Value = columnsAndValues[i + 1];
            return row;
        }

        public static void Refresh(FormReminderBase form)
        {
            Reflect.Call(form, "OnRefreshClick", Reflect.Get<Button>(form, "refreshButton"), EventArgs.Empty);
        }

        /// <summary>
        /// The popup's text: every reminder sent so far.
        /// </summary>
        public static string Popup(FormReminderBase form)
        {
            return Reflect.Get<RichTextBox>(Reflect.Get<FormMsg>(form, "messageForm"), "messageTextBox").Text;
        }

        public static int Count(string text, string part)
        {
            return text.Split(new[] { part }, StringSplitOptions.None).Length - 1;
        }

        /// <summary>
        /// Runs the action and closes each message box it shows, returning their texts.
        /// </summary>
        public static List<string> Answering(Action action)
        {
            var texts = new List<string>();
            var timer = new System.Windows.Forms.Timer { Interval = 50 };
            timer.Tick += (s, e) =>
            {
                var open = new List<Form>();
                foreach (Form f in Application.OpenForms) open.Add(f);
                foreach (Form f in open)
                {
                    if (f.GetType().Name != "MessageBoxForm") continue;
                    FieldInfo text = f.GetType().GetField("msgbox_text", BindingFlags.Instance | BindingFlags.NonPublic);
                    texts.Add((string)text.GetValue(f));
                    f.Close();
                }
            };
            timer.Start();
            try { action(); }
            finally { timer.Stop(); timer.Dispose(); }
            return texts;
        }

        /// <summary>
        /// Lets the windows' timers and the quote workers run for a while.
        /// </summary>
        public static void Wait(int milliseconds)
        {
            var clock = Stopwatch.StartNew();
            while (clock.ElapsedMilliseconds < milliseconds)
            {
                Application.DoEvents();
                Thread.Sleep(20);
            }
        }
    }

    /// <summary>
    /// Runs stubs/quote_service.py on data files of the test's own, writing into the working
    /// directory, where the program reads its quote addresses, and answering history requests on
    /// the port the test command's http_proxy names.
    /// </summary>
    public sealed class QuoteService : IDisposable
    {
        readonly Process process;
        readonly string quotesFile = Path.GetFullPath("test-quotes.csv");
        readonly string historyFile = Path.GetFullPath("test-history.csv");
        public readonly List<string> Requests = new List<string>();

        public QuoteService()
        {
            File.WriteAllText(quotesFile, "");
            File.WriteAllText(historyFile, "");
            string script = Path.GetFullPath(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "../../../../stubs/quote_service.py"));
            string port = new Uri(Environment.GetEnvironmentVariable("http_proxy")).Port.ToString();
            var start = new ProcessStartInfo("python3", string.Format("\"{0}\" . --quotes \"{1}\" --history \"{2}\" --port {3}", script, quotesFile, historyFile, port))
            {
                UseShellExecute = false,
                RedirectStandardOutput = true
            };
            process = Process.Start(start);
            process.OutputDataReceived += (s, e) => { if (e.Data != null) lock (Requests) Requests.Add(e.Data); };
            process.BeginOutputReadLine();
        }

        /// <summary>
        /// Replaces the served quotes (lines as in stubs/quotes.csv) and waits for the next write.
        /// </summary>
        public void Serve(params string[] lines)
        {
            File.WriteAllLines(quotesFile, lines);
            Windows.Wait(2200);
        }

        /// <summary>
        /// Replaces the served history (lines as in stubs/history.csv).
        /// </summary>
        public void History(params string[] lines)
        {
            File.WriteAllLines(historyFile, lines);
        }

        public void Dispose()
        {
            process.Kill();
            process.WaitForExit();
        }
    }
}
