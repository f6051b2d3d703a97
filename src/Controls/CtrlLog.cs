using System.Windows.Forms;

namespace Scada.AutoReport.Config.Controls;

/// <summary>
/// The dialog box for configuration options control 'Log'.
/// <para>Диалоговое окно управления конфигурацией 'Журнал'.</para>
/// </summary>
public partial class CtrlLog : UserControl
{
    /// <summary>
    /// Initializes a new instance of the class.
    /// </summary>
    public CtrlLog()
    {
        // This control adds no log lines itself; lines come from whoever holds LogListBox.
        InitializeComponent();
    }

    /// <summary>
    /// Gets the list box to display the log lines.
    /// </summary>
    public ListBox LogListBox => lbLog;
}
