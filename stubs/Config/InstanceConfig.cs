// Stand-in for the outside library's InstanceConfig: the configuration of the system instance.
using System.Xml;

namespace Scada.Config;

/// <summary>
/// Represents the configuration of a system instance.
/// <para>Представляет конфигурацию экземпляра системы.</para>
/// </summary>
public class InstanceConfig
{
    /// <summary>
    /// The default configuration file name.
    /// </summary>
    private const string DefaultFileName = "ScadaInstanceConfig.xml";


    /// <summary>
    /// Gets or sets the culture name, for example en-GB.
    /// </summary>
    public string Culture { get; set; } = "";

    /// <summary>
    /// Gets or sets the log directory. An empty value keeps the default one.
    /// </summary>
    public string LogDir { get; set; } = "";


    /// <summary>
    /// Loads the configuration from the specified file.
    /// </summary>
    public bool Load(string fileName, out string errMsg)
    {
        try
        {
            if (!File.Exists(fileName))
                throw new FileNotFoundException("Configuration file not found: " + fileName);

            XmlDocument xmlDoc = new();
            xmlDoc.Load(fileName);
            XmlElement rootElem = xmlDoc.DocumentElement;
            Culture = rootElem.SelectSingleNode("Culture")?.InnerText.Trim() ?? "";
            LogDir = rootElem.SelectSingleNode("LogDir")?.InnerText.Trim() ?? "";
            errMsg = "";
            return true;
        }
        catch (Exception ex)
        {
            errMsg = ScadaUtils.BuildErrorMessage(ex, "Error loading instance configuration");
            return false;
        }
    }

    /// <summary>
    /// Gets the configuration file name of the specified instance.
    /// </summary>
    public static string GetConfigFileName(string instanceDir)
    {
        return Path.Combine(Path.Combine(instanceDir, "Config"), DefaultFileName);
    }
}
