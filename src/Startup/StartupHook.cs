namespace App.Startup
{
    /// <summary>
    /// Called before the quote workers and the windows start; there is nothing to prepare.
    /// </summary>
    public static class StartupHook
    {
        public static void WarmUp()
        {
        }
    }
}
