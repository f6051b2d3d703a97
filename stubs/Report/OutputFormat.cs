// Stand-in for the outside library's OutputFormat: the output formats of reports.
namespace Scada.Report;

/// <summary>
/// Specifies the output formats of reports.
/// <para>Задаёт выходные форматы отчётов.</para>
/// </summary>
public enum OutputFormat
{
    Undefined,
    Pdf,
    Xml2003,
    Xlsx,
    Html
}
