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
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            // Runs the main form's message loop, and returns when that form closes.
            Application.Run(new ReminderBase.FormWithdrawBase());
        }
    }
}
