// Stand-in for the outside library's CtrlRegistration: shows and edits registration data.
namespace Scada.Forms.Controls;

/// <summary>
/// Represents a control for displaying and editing registration data.
/// <para>Представляет элемент управления для отображения и редактирования регистрационных данных.</para>
/// </summary>
public partial class CtrlRegistration : UserControl
{
    /// <summary>
    /// Initializes a new instance of the class.
    /// </summary>
    public CtrlRegistration()
    {
        InitializeComponent();
        ProductCode = "";
        TrialKeyUrl = "";
        PermanentKeyUrl = "";
    }


    /// <summary>
    /// Gets or sets the product name.
    /// </summary>
    public new string ProductName
    {
        get
        {
            return txtProductName.Text;
        }
        set
        {
            txtProductName.Text = value ?? "";
        }
    }

    /// <summary>
    /// Gets or sets the product code.
    /// </summary>
    public string ProductCode { get; set; }

    /// <summary>
    /// Gets or sets the computer code.
    /// </summary>
    public string ComputerCode
    {
        get
        {
            return txtCompCode.Text;
        }
        set
        {
            txtCompCode.Text = value ?? "";
        }
    }

    /// <summary>
    /// Gets or sets the registration key.
    /// </summary>
    public string RegistrationKey
    {
        get
        {
            return txtRegKey.Text;
        }
        set
        {
            txtRegKey.Text = value ?? "";
        }
    }

    /// <summary>
    /// Gets or sets the URL of the trial key page; it is only stored.
    /// </summary>
    public string TrialKeyUrl { get; set; }

    /// <summary>
    /// Gets or sets the URL of the permanent key page; it is only stored.
    /// </summary>
    public string PermanentKeyUrl { get; set; }


    /// <summary>
    /// Sets the input focus to the registration key box.
    /// </summary>
    public void SetFocus()
    {
        txtRegKey.Select();
    }


    /// <summary>
    /// Occurs when the user asks to refresh the computer code.
    /// </summary>
    public event EventHandler RefreshCompCode;


    private void btnRefreshCompCode_Click(object sender, EventArgs e)
    {
        RefreshCompCode?.Invoke(this, EventArgs.Empty);
    }
}
