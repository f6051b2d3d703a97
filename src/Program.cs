namespace Scada.AutoReport.Config
{
    /// <summary>
    /// Represents the main class of the application.
    /// <para>Представляет главный класс приложения.</para>
    /// </summary>
    internal static class Program
    {
        /// <summary>
        /// The main entry point for the application.
        /// </summary>
        [STAThread]
        static void Main()
        {
            // To customize application configuration such as set high DPI settings or default font,
            // see https://aka.ms/applicationconfiguration.
            ApplicationConfiguration.Initialize();
            // Run pumps messages on this thread until the main form closes. Main then returns and
            // the application exits.
            Application.Run(new Forms.FrmMain());
        }
    }
}
