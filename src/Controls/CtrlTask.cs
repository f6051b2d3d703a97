using Scada.Forms;
using System.ComponentModel;

namespace Scada.AutoReport.Config.Controls;

/// <summary>
/// Represents a control for editing a task configuration.
/// <para>Представляет элемент управления для редактирования конфигурации задания.</para>
/// </summary>
public partial class CtrlTask : UserControl
{
    /// <summary>
    /// The task configuration.
    /// </summary>
    private TaskConfig taskConfig;


    /// <summary>
    /// Initializes a new instance of the class.
    /// </summary>
    public CtrlTask()
    {
        InitializeComponent();
        taskConfig = null;
    }


    /// <summary>
    /// Gets or sets the task configuration.
    /// <para>Получает или задает конфигурацию задания.</para>
    /// </summary>
    internal TaskConfig TaskConfig
    {
        get
        {
            return taskConfig;
        }
        set
        {
            // The field stays null while the controls are filled, so their updates are not
            // reported as edits.
            taskConfig = null;
            ShowTaskConfig(value);
            taskConfig = value;
        }
    }


    /// <summary>
    /// Displays the task configuration.
    /// </summary>
    private void ShowTaskConfig(TaskConfig taskConfig)
    {
        if (taskConfig == null)
        {
            txtID.Text = "";
            chkActive.Checked = false;
            txtName.Text = "";
        }
        else
        {
            txtID.Text = taskConfig.TaskOptions.ID.ToString();
            chkActive.Checked = taskConfig.TaskOptions.Active;
            txtName.Text = taskConfig.TaskOptions.Name;
        }
    }

    /// <summary>
    /// Invokes an event of changing the object.
    /// </summary>
    private void OnObjectChanged(object changeArgument)
    {
        ObjectChanged?.Invoke(this, new ObjectChangedEventArgs(taskConfig, changeArgument));
    }


    /// <summary>
    /// Sets focus to the first editable control.
    /// </summary>
    public void SetFocus()
    {
        txtName.Select();
    }


    /// <summary>
    /// Occurs when an object has been changed.
    /// </summary>
    [Category("Property Changed")]
    public event EventHandler<ObjectChangedEventArgs> ObjectChanged;


    /// <summary>
    /// Handles the CheckedChanged event of the chkActive control.
    /// </summary>
    private void chkActive_CheckedChanged(object sender, EventArgs e)
    {
        if (taskConfig != null)
        {
            taskConfig.TaskOptions.Active = chkActive.Checked;
            OnObjectChanged(TreeUpdateTypes.None);
        }
    }

    /// <summary>
    /// Handles the TextChanged event of the txtName control.
    /// </summary>
    private void txtName_TextChanged(object sender, EventArgs e)
    {
        if (taskConfig != null)
        {
            taskConfig.TaskOptions.Name = txtName.Text;
            OnObjectChanged(TreeUpdateTypes.CurrentNode);
        }
    }
}
