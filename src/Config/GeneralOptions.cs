namespace Scada.AutoReport.Config;

/// <summary>
/// Represents the general options of the service.
/// <para>Представляет основные параметры службы.</para>
/// </summary>
[Serializable]
public class GeneralOptions
{
    /// <summary>
    /// Gets or sets the culture name of reports.
    /// </summary>
    public string Culture { get; set; } = "";

    /// <summary>
    /// Gets or sets the time zone ID.
    /// </summary>
    public string TimeZone { get; set; } = "";

    /// <summary>
    /// Gets or sets the path of the style sheet of reports.
    /// </summary>
    public string CssPath { get; set; } = "";

    /// <summary>
    /// Gets or sets the directory of generated reports.
    /// </summary>
    public string ReportDir { get; set; } = "";

    /// <summary>
    /// Gets or sets a value indicating whether reports are packed.
    /// </summary>
    public bool PackReports { get; set; }

    /// <summary>
    /// Gets or sets the number of days to keep reports.
    /// </summary>
    public int Retention { get; set; } = 365;

    /// <summary>
    /// Gets or sets the channel number to receive commands.
    /// </summary>
    public int CmdCnlNum { get; set; }

    /// <summary>
    /// Gets or sets the channel number to send emails.
    /// </summary>
    public int MailCnlNum { get; set; }
}
