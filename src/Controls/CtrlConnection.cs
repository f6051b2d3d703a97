using System.ComponentModel;
using Scada.Client;
using Scada.Dbms;
using Scada.Forms;
using Scada.Forms.Controls;

namespace Scada.AutoReport.Config.Controls;

/// <summary>
/// Represents a control for editing connection options.
/// <para>Представляет элемент управления для редактирования параметров подключения.</para>
/// </summary>
public partial class CtrlConnection : UserControl
{
    private ConnectionOptions connectionOptions; // the connection options being edited
    private DbConnectionOptions dbConnectionOptions; // the DB connection options being edited


    /// <summary>
    /// Initializes a new instance of the <see cref="CtrlConnection"/> class.
    /// </summary>
    public CtrlConnection()
    {
        InitializeComponent();
        connectionOptions = null;
        dbConnectionOptions = null;
    }


    /// <summary>
    /// Gets or sets the connection options being edited.
    /// </summary>
    internal ConnectionOptions ConnectionOptions
    {
        get
        {
            return connectionOptions;
        }
        set
        {
            // The field stays null while the child control takes the new value. Any
            // ConnectionOptionsChanged raised during loading then fails the null check in the
            // handler and is not reported as an edit.
            connectionOptions = null;
            // Assigning new options always brings the user back to the first tab.
            tabControl.SelectedIndex = 0;
            ctrlClientConnection.ConnectionOptions = value;
            connectionOptions = value;
        }
    }

    /// <summary>
    /// Gets or sets the DB connection options being edited.
    /// </summary>
    internal DbConnectionOptions DbConnectionOptions
    {
        get
        {
            return dbConnectionOptions;
        }
        set
        {
            dbConnectionOptions = null;
            tabControl.SelectedIndex = 0;
            ctrlDbConnection.ConnectionOptions = value;
            dbConnectionOptions = value;
        }
    }


    /// <summary>
    /// Occurs when a property of the connection options has been changed.
    /// </summary>
    [Category("Property Changed")]
    public event EventHandler<ObjectChangedEventArgs> ObjectChanged;

    /// <summary>
    /// Raises the ObjectChanged event.
    /// </summary>
    private void OnObjectChanged(object changeArgument)
    {
        // The event always carries the server connection options as the changed object, even when
        // the change came from the DB connection tab.
        ObjectChanged?.Invoke(this, new ObjectChangedEventArgs(connectionOptions, changeArgument));
    }

    /// <summary>
    /// Translates the control's elements to the current language.
    /// </summary>
    public void TranslateControl()
    {
        // Each nested control is translated under its own type name, so translating this control
        // alone does not cover them.
        FormTranslator.Translate(this, GetType().FullName);
        FormTranslator.Translate(ctrlClientConnection, ctrlClientConnection.GetType().FullName);
        FormTranslator.Translate(ctrlDbConnection, ctrlDbConnection.GetType().FullName);
    }


    private void CtrlConnection_Load(object sender, EventArgs e)
    {
        ctrlClientConnection.HideBorder();
        ctrlDbConnection.HideBorder();
    }

    private void ctrlClientConnection_ConnectionOptionsChanged(object sender, EventArgs e)
    {
        // Changes are not reported while no options are assigned, or while the setter is loading
        // them.
        if (connectionOptions != null)
            OnObjectChanged(TreeUpdateTypes.None);
    }

    private void ctrlDbConnection_ConnectionOptionsChanged(object sender, EventArgs e)
    {
        if (dbConnectionOptions != null)
            OnObjectChanged(TreeUpdateTypes.None);
    }
}
