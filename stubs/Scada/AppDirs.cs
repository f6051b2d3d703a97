// Stand-in for the outside library's AppDirs: the application directories.
using System.Reflection;

namespace Scada;

/// <summary>
/// Represents the directories of an application.
/// <para>Представляет директории приложения.</para>
/// </summary>
public class AppDirs
{
    /// <summary>
    /// Gets the instance directory that holds the application directory.
    /// </summary>
    public string InstanceDir { get; private set; } = "";

    /// <summary>
    /// Gets the configuration directory.
    /// </summary>
    public string ConfigDir { get; private set; } = "";

    /// <summary>
    /// Gets the language directory.
    /// </summary>
    public string LangDir { get; private set; } = "";

    /// <summary>
    /// Gets the log directory.
    /// </summary>
    public string LogDir { get; private set; } = "";


    /// <summary>
    /// Initializes the directories from the location of the specified assembly.
    /// </summary>
    public void Init(Assembly assembly)
    {
        string exeDir = Path.GetDirectoryName(assembly.Location);
        InstanceDir = ScadaUtils.NormalDir(Path.GetDirectoryName(exeDir));
        ConfigDir = ScadaUtils.NormalDir(Path.Combine(exeDir, "Config"));
        LangDir = ScadaUtils.NormalDir(Path.Combine(exeDir, "Lang"));
        LogDir = ScadaUtils.NormalDir(Path.Combine(exeDir, "Log"));
    }

    /// <summary>
    /// Replaces the log directory if the specified directory is not empty.
    /// </summary>
    public void UpdateLogDir(string logDir)
    {
        if (!string.IsNullOrEmpty(logDir))
            LogDir = ScadaUtils.NormalDir(logDir);
    }
}
