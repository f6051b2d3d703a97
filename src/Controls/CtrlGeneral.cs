using Scada.Forms;
using System.ComponentModel;
using System.Globalization;

namespace Scada.AutoReport.Config.Controls;

/// <summary>
/// The dialog box for configuration options control 'General'.
/// <para>Диалоговое окно управления конфигурацией 'Основные'.</para>
/// </summary>
public partial class CtrlGeneral : UserControl
{
    /// <summary>
    /// Represents a culture information item in list boxes.
    /// </summary>
    private class CultureItem
    {
        /// <summary>
        /// Gets or sets the culture information.
        /// </summary>
        public CultureInfo? CultureInfo { get; set; }

        /// <inheritdoc/>
        public override string ToString() =>
            CultureInfo == null ? "" : CultureInfo.Name + ", " + CultureInfo.DisplayName;
    }


    /// <summary>
    /// The general options being modified.
    /// </summary>
    private GeneralOptions? generalOptions;


    /// <summary>
    /// Initializes a new instance of the class.
    /// </summary>
    public CtrlGeneral()
    {
        InitializeComponent();
        // Control changes are ignored until GeneralOptions is assigned.
        generalOptions = null;
    }

    /// <summary>
    /// Gets or sets the general options being modified.
    /// </summary>
    internal GeneralOptions? GeneralOptions
    {
        get
        {
            return generalOptions;
        }
        set
        {
            // Clearing the field first makes every change handler ignore the control updates made
            // by ShowOptions, so loading options neither writes back into them nor raises
            // ObjectChanged.
            generalOptions = null;
            ShowOptions(value);
            // The options are attached only after the controls show their values; from here on
            // each edit is stored and reported.
            generalOptions = value;
        }
    }


    /// <summary>
    /// Initializes the controls representing properties.
    /// </summary>
    private void ShowOptions(GeneralOptions? options)
    {
        FillTimeZoneComboBox();
        FillCultureInfoComboBox();

        // Both boxes start empty, so a culture or time zone that is not found on this system shows
        // as blank.
        cbCulture.Text = "";
        cbTimeZone.Text = "";

        if (options == null)
        {
            txtCssPath.Text = "";
            txtReportDir.Text = "";
            chkPackReport.Checked = false;
            // 365 matches the designer's initial retention value.
            numRetention.Value = 365;
            numCmdCnlNum.Value = 0;
            numMailCnlNum.Value = 0;
        }
        else
        {
            foreach (CultureInfo cultureInfo in CultureInfo.GetCultures(CultureTypes.SpecificCultures))
            {
                if (cultureInfo.Name == options.Culture)
                {
                    // The text is the same string CultureItem gives for the listed item.
                    cbCulture.Text = new CultureItem() { CultureInfo = cultureInfo }.ToString();
                    break;
                }
            }

            foreach (TimeZoneInfo timeZoneInfo in TimeZoneInfo.GetSystemTimeZones())
            {
                if (timeZoneInfo.Id == options.TimeZone)
                {
                    cbTimeZone.SelectedItem = timeZoneInfo;
                    break;
                }
            }

            txtCssPath.Text = options.CssPath;
            txtReportDir.Text = options.ReportDir;
            chkPackReport.Checked = options.PackReports;
            // NumericUpDown throws if a value lies outside its range: 0 to 100000 for retention
            // and 0 to int.MaxValue for the channel numbers.
            numRetention.Value = options.Retention;
            numCmdCnlNum.Value = options.CmdCnlNum;
            numMailCnlNum.Value = options.MailCnlNum;
        }
    }

    /// <summary>
    /// Notifies that the object property changed.
    /// </summary>
    private void OnObjectChanged(object? changeArgument)
    {
        ObjectChanged?.Invoke(this, new ObjectChangedEventArgs(generalOptions, changeArgument));
    }


    /// <summary>
    /// Fills the time zone combo box.
    /// </summary>
    private void FillTimeZoneComboBox()
    {
        try
        {
            // EndUpdate sits in finally so the box redraws even if the list cannot be read.
            cbTimeZone.BeginUpdate();
            cbTimeZone.Items.Clear();

            foreach (TimeZoneInfo timeZoneInfo in TimeZoneInfo.GetSystemTimeZones())
            {
                cbTimeZone.Items.Add(timeZoneInfo);
            }
        }
        finally
        {
            cbTimeZone.EndUpdate();
        }
    }

    /// <summary>
    /// Fills the culture info combo box.
    /// </summary>
    private void FillCultureInfoComboBox()
    {
        try
        {
            cbCulture.BeginUpdate();
            cbCulture.Items.Clear();

            foreach (CultureInfo cultureInfo in CultureInfo.GetCultures(CultureTypes.SpecificCultures))
            {
                cbCulture.Items.Add(new CultureItem() { CultureInfo = cultureInfo });
            }
        }
        finally
        {
            cbCulture.EndUpdate();
        }
    }


    /// <summary>
    /// Occurs when the object is modified.
    /// </summary>
    [Category("Property Changed")]
    public event EventHandler<ObjectChangedEventArgs>? ObjectChanged;

    /// <summary>
    /// Occurs when the selected index changes.
    /// </summary>
    private void cbCulture_SelectedIndexChanged(object? sender, EventArgs e)
    {
        if (generalOptions != null)
        {
            // TextUpdate also calls this handler; when no list item is selected, the typed text is
            // stored as it stands.
            generalOptions.Culture = cbCulture.SelectedItem is CultureItem cultureItem
                ? cultureItem.CultureInfo?.Name ?? ""
                : cbCulture.Text;
            OnObjectChanged(TreeUpdateTypes.None);
        }
    }

    /// <summary>
    /// Occurs when the selected index changes.
    /// </summary>
    private void cbTimeZone_SelectedIndexChanged(object? sender, EventArgs e)
    {
        if (generalOptions != null)
        {
            // A typed time zone that is not a listed item is stored as raw text, not checked as an
            // id.
            generalOptions.TimeZone = cbTimeZone.SelectedItem is TimeZoneInfo timeZoneInfo
                ? timeZoneInfo.Id
                : cbTimeZone.Text;
            OnObjectChanged(TreeUpdateTypes.None);
        }
    }

    /// <summary>
    /// Occurs when the text of the control changes.
    /// </summary>
    private void txtCssPath_TextChanged(object? sender, EventArgs e)
    {
        if (generalOptions != null)
        {
            generalOptions.CssPath = txtCssPath.Text;
            OnObjectChanged(TreeUpdateTypes.None);
        }
    }

    /// <summary>
    /// Occurs when the text of the control changes.
    /// </summary>
    private void txtReportDir_TextChanged(object? sender, EventArgs e)
    {
        if (generalOptions != null)
        {
            generalOptions.ReportDir = txtReportDir.Text;
            OnObjectChanged(TreeUpdateTypes.None);
        }
    }

    /// <summary>
    /// Occurs when the check state of the control changes.
    /// </summary>
    private void chkPackReport_CheckedChanged(object? sender, EventArgs e)
    {
        if (generalOptions != null)
        {
            generalOptions.PackReports = chkPackReport.Checked;
            OnObjectChanged(TreeUpdateTypes.None);
        }
    }

    /// <summary>
    /// Occurs when the value of the control changes.
    /// </summary>
    private void numRetention_ValueChanged(object? sender, EventArgs e)
    {
        if (generalOptions != null)
        {
            // The cast cannot overflow because Maximum is at most int.MaxValue.
            generalOptions.Retention = (int)numRetention.Value;
            OnObjectChanged(TreeUpdateTypes.None);
        }
    }

    /// <summary>
    /// Occurs when the value of the control changes.
    /// </summary>
    private void numCmdCnlNum_ValueChanged(object? sender, EventArgs e)
    {
        if (generalOptions != null)
        {
            generalOptions.CmdCnlNum = (int)numCmdCnlNum.Value;
            OnObjectChanged(TreeUpdateTypes.None);
        }
    }

    /// <summary>
    /// Occurs when the value of the control changes.
    /// </summary>
    private void numMailCnlNum_ValueChanged(object? sender, EventArgs e)
    {
        if (generalOptions != null)
        {
            generalOptions.MailCnlNum = (int)numMailCnlNum.Value;
            OnObjectChanged(TreeUpdateTypes.None);
        }
    }

    /// <summary>
    /// Occurs when the button has been clicked.
    /// </summary>
    private void btnBrowseReportDir_Click(object? sender, EventArgs e)
    {
        TextBox? textBox = null;

        if (sender == btnBrowseReportDir)
        {
            textBox = txtReportDir;
        }

        if (textBox != null)
        {
            // The dialog opens at the current trimmed path.
            folderBrowserDialog.SelectedPath = textBox.Text.Trim();

            if (folderBrowserDialog.ShowDialog() == DialogResult.OK)
            {
                // Setting the text fires txtReportDir_TextChanged, which stores the folder and
                // raises ObjectChanged.
                textBox.Text = ScadaUtils.NormalDir(folderBrowserDialog.SelectedPath);
            }
        }
    }
}
