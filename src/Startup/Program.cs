using System;
using System.Windows.Forms;

namespace Startup
{
    static class ProgramEntry
    {
        /// <summary>
        /// 应用程序的主入口点。
        /// </summary>
        [STAThread]
        static void Main(string[] args)
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            // The first argument picks the window: "stock" or "dayavg"; none starts the pullback window.
            string window = args.Length > 0 ? args[0] : "";
            // Runs the main form's message loop, and returns when that form closes.
            if (window == "stock")
                Application.Run(new StockReminder.FormStock());
            else if (window == "dayavg")
                Application.Run(new StockDayavg.FormDayAvg());
            else
                Application.Run(new ReminderBase.FormWithdrawBase());
        }
    }
}
