/*
 * Applies pending database migrations before any form opens, then runs the start form as the main
 * window.
 */
using Microsoft.EntityFrameworkCore;

namespace FinanceTrackerApplication
{
    internal static class Program
    {
        /// <summary>
        ///  The main entry point for the application.
        /// </summary>

        [STAThread]
        static void Main()
        {
            // To customize application configuration such as set high DPI settings or default font,
            // see https://aka.ms/applicationconfiguration.

            using (var context = new FinanceModel())
            {
                // This context is used only to bring the schema up to date and is disposed before
                // the UI starts.
                context.Database.Migrate();
            }

            ApplicationConfiguration.Initialize();
            Application.Run(new StartForm());
        }
    }
}
