using System.Collections;
using System.Xml.Serialization;

namespace Scada.AutoReport.Config;

/// <summary>
/// Represents a list of tasks.
/// <para>Представляет список заданий.</para>
/// </summary>
[Serializable]
public class TaskList : List<TaskConfig>, ITreeNode
{
    /// <summary>
    /// Gets or sets the parent node, none for the list.
    /// </summary>
    ITreeNode ITreeNode.Parent { get; set; }

    /// <summary>
    /// Gets the tasks.
    /// </summary>
    IList ITreeNode.Children => this;
}

/// <summary>
/// Represents the configuration of a task.
/// <para>Представляет конфигурацию задания.</para>
/// </summary>
[Serializable]
public class TaskConfig : ITreeNode
{
    /// <summary>
    /// Gets or sets the task options.
    /// </summary>
    public TaskOptions TaskOptions { get; set; } = new();

    /// <summary>
    /// Gets or sets the reports of the task.
    /// </summary>
    [XmlArrayItem("Report")]
    public List<ReportConfig> Reports { get; set; } = [];

    /// <summary>
    /// Gets or sets the parent node.
    /// </summary>
    [XmlIgnore]
    public ITreeNode Parent { get; set; }

    /// <summary>
    /// Gets the reports.
    /// </summary>
    IList ITreeNode.Children => Reports;
}

/// <summary>
/// Represents the options of a task.
/// <para>Представляет параметры задания.</para>
/// </summary>
[Serializable]
public class TaskOptions
{
    /// <summary>
    /// Gets or sets the task ID.
    /// </summary>
    public int ID { get; set; }

    /// <summary>
    /// Gets or sets the task name.
    /// </summary>
    public string Name { get; set; } = "";

    /// <summary>
    /// Gets or sets a value indicating whether the task is active.
    /// </summary>
    public bool Active { get; set; } = true;
}
