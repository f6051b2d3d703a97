// Stand-in for the outside library's CtrlDbConnection: edits database connection options.
using Scada.Dbms;

namespace Scada.Forms.Controls;

/// <summary>
/// Represents a control for editing database connection options.
/// <para>Представляет элемент управления для редактирования параметров подключения к базе данных.</para>
/// </summary>
public partial class CtrlDbConnection : UserControl
{
    private DbConnectionOptions connectionOptions;


    /// <summary>
    /// Initializes a new instance of the class.
    /// </summary>
    public CtrlDbConnection()
    {
        InitializeComponent();
        connectionOptions = null;
        BuildConnectionStringFunc = null;
    }


    /// <summary>
    /// Gets or sets the edited connection options; null clears the fields.
    /// </summary>
    public DbConnectionOptions ConnectionOptions
    {
        get
        {
            return connectionOptions;
        }
        set
        {
            connectionOptions = null; // no change is reported while the fields are filled

            if (value == null)
            {
                txtName.Text = "";
                cbDBMS.Text = "";
                txtServer.Text = "";
                txtDatabase.Text = "";
                txtUsername.Text = "";
                txtPassword.Text = "";
                txtConnectionString.Text = "";
            }
            else
            {
                txtName.Text = value.Name ?? "";
                cbDBMS.Text = value.DBMS ?? "";
                txtServer.Text = value.Server ?? "";
                txtDatabase.Text = value.Database ?? "";
                txtUsername.Text = value.Username ?? "";
                txtPassword.Text = value.Password ?? "";
                txtConnectionString.Text = value.ConnectionString ?? "";
            }

            connectionOptions = value;
        }
    }

    /// <summary>
    /// Gets or sets a value indicating whether the connection name can be edited.
    /// </summary>
    public bool NameEnabled
    {
        get
        {
            return txtName.Enabled;
        }
        set
        {
            txtName.Enabled = value;
        }
    }

    /// <summary>
    /// Gets or sets a value indicating whether the DBMS can be edited.
    /// </summary>
    public bool DbmsEnabled
    {
        get
        {
            return cbDBMS.Enabled;
        }
        set
        {
            cbDBMS.Enabled = value;
        }
    }

    /// <summary>
    /// Gets or sets the function that builds a connection string; may be null.
    /// </summary>
    public Func<DbConnectionOptions, string> BuildConnectionStringFunc { get; set; }


    /// <summary>
    /// Raises the ConnectionOptionsChanged event if the connection options are set.
    /// </summary>
    private void OnConnectionOptionsChanged()
    {
        if (connectionOptions != null)
            ConnectionOptionsChanged?.Invoke(this, EventArgs.Empty);
    }

    /// <summary>
    /// Writes the DBMS from the combo box, if it differs, and reports the change.
    /// </summary>
    private void UpdateDbms()
    {
        if (connectionOptions != null && connectionOptions.DBMS != cbDBMS.Text)
        {
            connectionOptions.DBMS = cbDBMS.Text;
            OnConnectionOptionsChanged();
        }
    }

    /// <summary>
    /// Hides the border of the control.
    /// </summary>
    public void HideBorder()
    {
        BorderStyle = BorderStyle.None;
    }


    /// <summary>
    /// Occurs when the connection options change.
    /// </summary>
    public event EventHandler ConnectionOptionsChanged;


    private void txtName_TextChanged(object sender, EventArgs e)
    {
        if (connectionOptions != null)
        {
            connectionOptions.Name = txtName.Text;
            OnConnectionOptionsChanged();
        }
    }

    private void cbDBMS_SelectedIndexChanged(object sender, EventArgs e)
    {
        UpdateDbms();
    }

    private void cbDBMS_TextChanged(object sender, EventArgs e)
    {
        UpdateDbms();
    }

    private void txtServer_TextChanged(object sender, EventArgs e)
    {
        if (connectionOptions != null)
        {
            connectionOptions.Server = txtServer.Text;
            OnConnectionOptionsChanged();
        }
    }

    private void txtDatabase_TextChanged(object sender, EventArgs e)
    {
        if (connectionOptions != null)
        {
            connectionOptions.Database = txtDatabase.Text;
            OnConnectionOptionsChanged();
        }
    }

    private void txtUsername_TextChanged(object sender, EventArgs e)
    {
        if (connectionOptions != null)
        {
            connectionOptions.Username = txtUsername.Text;
            OnConnectionOptionsChanged();
        }
    }

    private void txtPassword_TextChanged(object sender, EventArgs e)
    {
        if (connectionOptions != null)
        {
            connectionOptions.Password = txtPassword.Text;
            OnConnectionOptionsChanged();
        }
    }

    private void txtConnectionString_TextChanged(object sender, EventArgs e)
    {
        if (connectionOptions != null)
        {
            connectionOptions.ConnectionString = txtConnectionString.Text;
            OnConnectionOptionsChanged();
        }
    }
}
