using Scada.Config;
using Scada.Report;
using System.Xml.Serialization;

namespace Scada.AutoReport.Config;

/// <summary>
/// Represents a list of report types.
/// <para>Представляет список типов отчётов.</para>
/// </summary>
[Serializable]
public class ReportTypeList : List<ReportTypeConfig>
{
}

/// <summary>
/// Represents the configuration of a report type.
/// <para>Представляет конфигурацию типа отчёта.</para>
/// </summary>
[Serializable]
public class ReportTypeConfig
{
    /// <summary>
    /// Gets or sets the name of the report type.
    /// </summary>
    public string Name { get; set; } = "";

    /// <summary>
    /// Gets or sets the name shown to the user.
    /// </summary>
    public string DisplayName { get; set; } = "";

    /// <summary>
    /// Gets or sets the assembly that builds reports.
    /// </summary>
    public string Assembly { get; set; } = "";

    /// <summary>
    /// Gets or sets the class that builds reports.
    /// </summary>
    public string BuilderClass { get; set; } = "";

    /// <summary>
    /// Gets or sets the supported output formats.
    /// </summary>
    [XmlArrayItem("Format")]
    public List<OutputFormat> SupportedFormats { get; set; } = [];

    /// <summary>
    /// Gets or sets the custom arguments and their default values.
    /// </summary>
    public OptionList CustomArgs { get; set; } = new();
}
