using Scada.Forms;
using Scada.Lang;
using Scada.Report;

namespace Scada.AutoReport.Config.Controls;

/// <summary>
/// Represents a control for editing report type configuration.
/// <para>Отображает элемент управления для редактирования конфигурации типа отчёта.</para>
/// </summary>
public partial class CtrlReportType : UserControl
{
    /// <summary>
    /// Конфигурация типа отчёта
    /// </summary>
    private ReportTypeConfig reportTypeConfig;


    /// <summary>
    /// Initializes a new instance of the class.
    /// </summary>
    public CtrlReportType()
    {
        InitializeComponent();
        SetColumnNames();
        reportTypeConfig = null;
    }

    /// <summary>
    /// Gets or sets the report type.
    /// </summary>
    internal ReportTypeConfig ReportTypeConfig
    {
        get => reportTypeConfig;
        set
        {
            // The getter returns null while the fields are being refreshed, so code reached during
            // ShowOptions never sees a half-shown config.
            reportTypeConfig = null;
            ShowOptions(value);
            reportTypeConfig = value;
        }
    }

    private void SetColumnNames()
    {
        // Column headers can be looked up by key only after they have a Name.
        colName.Name = "colName";
        colValue.Name = "colValue";
    }

    private void ShowOptions(ReportTypeConfig options)
    {
        if (options == null)
        {
            txtName.Text = "";
            txtDisplayName.Text = "";
            txtAssembly.Text = "";
            txtBuilderClass.Text = "";
            txtSupportedFormats.Text = "";
            lvCustomArgs.Items.Clear();
        }
        else
        {
            txtName.Text = options.Name;
            txtDisplayName.Text = options.DisplayName;
            txtAssembly.Text = options.Assembly;
            txtBuilderClass.Text = options.BuilderClass;
            // The formats are joined first and then upper-cased as one string; for example, "pdf"
            // and "xlsx" give "PDF, XLSX".
            txtSupportedFormats.Text =
                string.Join(", ", options.SupportedFormats).ToUpperInvariant();

            // Redrawing is held off until EndUpdate, so the list repaints once rather than for
            // every argument added.
            lvCustomArgs.BeginUpdate();
            // This also removes the empty placeholder row added by the designer.
            lvCustomArgs.Items.Clear();

            foreach (var pair in options.CustomArgs)
            {
                lvCustomArgs.Items.Add(new ListViewItem([pair.Key, pair.Value]));
            }

            lvCustomArgs.EndUpdate();
        }
    }
}
