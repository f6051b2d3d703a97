using Scada.Config;
using Scada.Report;
using System.Collections;
using System.Xml.Serialization;

namespace Scada.AutoReport.Config;

/// <summary>
/// Represents the configuration of a report.
/// <para>Представляет конфигурацию отчёта.</para>
/// </summary>
[Serializable]
public class ReportConfig : ITreeNode
{
    /// <summary>
    /// Gets or sets a value indicating whether the report is active.
    /// </summary>
    public bool Active { get; set; } = true;

    /// <summary>
    /// Gets or sets the name of the report type.
    /// </summary>
    public string TypeName { get; set; } = "";

    /// <summary>
    /// Gets or sets the prefix of the report file name.
    /// </summary>
    public string Prefix { get; set; } = "";

    /// <summary>
    /// Gets or sets the output format.
    /// </summary>
    public OutputFormat Format { get; set; }

    /// <summary>
    /// Gets or sets the archive code.
    /// </summary>
    public string ArchiveCode { get; set; } = "";

    /// <summary>
    /// Gets or sets the custom arguments.
    /// </summary>
    public OptionList CustomArgs { get; set; } = new();

    /// <summary>
    /// Gets or sets the parent node.
    /// </summary>
    [XmlIgnore]
    public ITreeNode Parent { get; set; }

    /// <summary>
    /// Gets no children, as a report is a leaf.
    /// </summary>
    IList ITreeNode.Children => null;
}
