/*
 * Stand-in for the ApplicationConfiguration class that the .NET 6+ Windows Forms SDK generates:
 * the net48 form of the same default settings.
 */
namespace FinanceTrackerApplication
{
    internal static class ApplicationConfiguration
    {
        public static void Initialize()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
        }
    }
}
