namespace Scada.AutoReport.Config;

/// <summary>
/// Configures the application as the generated class does on newer frameworks.
/// <para>Настраивает приложение так же, как генерируемый класс на новых платформах.</para>
/// </summary>
internal static class ApplicationConfiguration
{
    /// <summary>
    /// Enables visual styles and sets the default text rendering.
    /// </summary>
    public static void Initialize()
    {
        Application.EnableVisualStyles();
        Application.SetCompatibleTextRenderingDefault(false);
    }
}
