using Scada.Client;
using Scada.Dbms;
using System.Xml;
using System.Xml.Serialization;

namespace Scada.AutoReport.Config;

/// <summary>
/// Represents the configuration of the automatic report service.
/// <para>Представляет конфигурацию службы автоматических отчётов.</para>
/// </summary>
[Serializable]
public class AutoReportConfig
{
    /// <summary>
    /// Gets or sets the general options.
    /// </summary>
    public GeneralOptions GeneralOptions { get; set; } = new();

    /// <summary>
    /// Gets or sets the options of the server connection.
    /// </summary>
    public ConnectionOptions ConnectionOptions { get; set; } = new();

    /// <summary>
    /// Gets or sets the options of the database connection.
    /// </summary>
    public DbConnectionOptions DbConnectionOptions { get; set; } = new();

    /// <summary>
    /// Gets or sets the report types.
    /// </summary>
    [XmlArrayItem("ReportType")]
    public ReportTypeList ReportTypes { get; set; } = [];

    /// <summary>
    /// Gets or sets the tasks.
    /// </summary>
    [XmlArrayItem("Task")]
    public TaskList Tasks { get; set; } = [];


    /// <summary>
    /// Loads the configuration from the specified file, replacing the current one.
    /// <para>Загружает конфигурацию из указанного файла, заменяя текущую.</para>
    /// </summary>
    public bool Load(string fileName, out string errMsg)
    {
        try
        {
            AutoReportConfig config;

            using (FileStream stream = new(fileName, FileMode.Open, FileAccess.Read, FileShare.ReadWrite))
            {
                config = (AutoReportConfig)new XmlSerializer(typeof(AutoReportConfig)).Deserialize(stream);
            }

            GeneralOptions = config.GeneralOptions ?? new();
            ConnectionOptions = config.ConnectionOptions ?? new();
            DbConnectionOptions = config.DbConnectionOptions ?? new();
            ReportTypes = config.ReportTypes ?? [];
            Tasks = config.Tasks ?? [];
            ScadaUtils.RestoreHierarchy(Tasks);
            errMsg = "";
            return true;
        }
        catch (Exception ex)
        {
            errMsg = ScadaUtils.BuildErrorMessage(ex.InnerException ?? ex, "Error loading configuration");
            return false;
        }
    }

    /// <summary>
    /// Saves the configuration to the specified file.
    /// <para>Сохраняет конфигурацию в указанный файл.</para>
    /// </summary>
    public bool Save(string fileName, out string errMsg)
    {
        try
        {
            Directory.CreateDirectory(Path.GetDirectoryName(fileName));

            using (XmlWriter writer = XmlWriter.Create(fileName, new XmlWriterSettings { Indent = true }))
            {
                new XmlSerializer(typeof(AutoReportConfig)).Serialize(writer, this);
            }

            errMsg = "";
            return true;
        }
        catch (Exception ex)
        {
            errMsg = ScadaUtils.BuildErrorMessage(ex, "Error saving configuration");
            return false;
        }
    }
}
