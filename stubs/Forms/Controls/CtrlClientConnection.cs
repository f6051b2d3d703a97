// Stand-in for the outside library's CtrlClientConnection: edits server connection options.
using Scada.Client;

namespace Scada.Forms.Controls;

/// <summary>
/// Represents a control for editing server connection options.
/// <para>Представляет элемент управления для редактирования параметров подключения к серверу.</para>
/// </summary>
public partial class CtrlClientConnection : UserControl
{
    private ConnectionOptions connectionOptions;


    /// <summary>
    /// Initializes a new instance of the class.
    /// </summary>
    public CtrlClientConnection()
    {
        InitializeComponent();
        connectionOptions = null;
    }


    /// <summary>
    /// Gets or sets the edited connection options; null clears the fields.
    /// </summary>
    public ConnectionOptions ConnectionOptions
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
                txtHost.Text = "";
                numPort.Value = numPort.Minimum;
                txtUsername.Text = "";
                txtPassword.Text = "";
                txtInstance.Text = "";
            }
            else
            {
                txtName.Text = value.Name ?? "";
                txtHost.Text = value.Host ?? "";
                numPort.Value = Math.Max(numPort.Minimum, Math.Min(numPort.Maximum, value.Port));
                txtUsername.Text = value.Username ?? "";
                txtPassword.Text = value.Password ?? "";
                txtInstance.Text = value.Instance ?? "";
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
    /// Gets or sets a value indicating whether the instance name can be edited.
    /// </summary>
    public bool InstanceEnabled
    {
        get
        {
            return txtInstance.Enabled;
        }
        set
        {
            txtInstance.Enabled = value;
        }
    }


    /// <summary>
    /// Raises the ConnectionOptionsChanged event if the connection options are set.
    /// </summary>
    private void OnConnectionOptionsChanged()
    {
        if (connectionOptions != null)
            ConnectionOptionsChanged?.Invoke(this, EventArgs.Empty);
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

    private void txtHost_TextChanged(object sender, EventArgs e)
    {
        if (connectionOptions != null)
        {
            connectionOptions.Host = txtHost.Text;
            OnConnectionOptionsChanged();
        }
    }

    private void numPort_ValueChanged(object sender, EventArgs e)
    {
        if (connectionOptions != null)
        {
            connectionOptions.Port = Convert.ToInt32(numPort.Value);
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

    private void txtInstance_TextChanged(object sender, EventArgs e)
    {
        if (connectionOptions != null)
        {
            connectionOptions.Instance = txtInstance.Text;
            OnConnectionOptionsChanged();
        }
    }
}
