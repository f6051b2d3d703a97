/*
 * Drives the configurator's main form end to end. Each test builds an AppDriver, which rewrites
 * the instance and report configuration files and shows the form, so every test starts from
 * SampleConfig unless it passes other XML. The test then edits controls found by name, clicks the
 * apply button, and reads the file back with LoadSaved to check what was written. Tree nodes are
 * reached by their texts, such as a task's name or a report's prefix.
 */
using Scada.Report;
using System.Text.RegularExpressions;

namespace Scada.AutoReport.Config.Tests;

public class EditorTests
{
    [Fact]
    public void GeneralOptions_EditsAreSaved()
    {
        using AppDriver app = new();
        Control ctrl = app.Get<Control>("ctrlGeneral");
        AppDriver.Find<TextBox>(ctrl, "txtCssPath").Text = "report.css";
        AppDriver.Find<TextBox>(ctrl, "txtReportDir").Text = "/tmp/reports/";
        AppDriver.Find<CheckBox>(ctrl, "chkPackReport").Checked = true;
        AppDriver.Find<NumericUpDown>(ctrl, "numRetention").Value = 30;
        AppDriver.Find<NumericUpDown>(ctrl, "numMailCnlNum").Value = 102;
        // Editing the controls alone must enable Apply, which shows that the form noticed the
        // changes before anything is saved.
        Assert.True(app.Get<ToolStripButton>("btnApply").Enabled);
        app.Click("btnApply");

        GeneralOptions options = AppDriver.LoadSaved().GeneralOptions;
        // Comparing tuples checks all five saved options in one assertion.
        Assert.Equal(("report.css", "/tmp/reports/", true, 30, 102),
            (options.CssPath, options.ReportDir, options.PackReports, options.Retention, options.MailCnlNum));
    }

    [Fact]
    public void Connection_ServerAndDbEditsAreSaved()
    {
        using AppDriver app = new();
        app.Select("Connection");
        Control ctrl = app.Get<Control>("ctrlConnection");
        AppDriver.Find<TextBox>(AppDriver.Find<Control>(ctrl, "ctrlClientConnection"), "txtHost").Text = "localhost";
        AppDriver.Find<TextBox>(AppDriver.Find<Control>(ctrl, "ctrlDbConnection"), "txtDatabase").Text = "reports";
        Assert.True(app.Get<ToolStripButton>("btnApply").Enabled);
        app.Click("btnApply");

        AutoReportConfig config = AppDriver.LoadSaved();
        Assert.Equal("localhost", config.ConnectionOptions.Host);
        Assert.Equal("reports", config.DbConnectionOptions.Database);
    }

    [Fact]
    public void ReportType_ShowsItsProperties()
    {
        using AppDriver app = new();
        app.Select("Report Types", "Historical data");
        Control ctrl = app.Get<Control>("ctrlReportType");

        Assert.True(ctrl.Visible);
        Assert.Equal("EnergyRep", AppDriver.Find<TextBox>(ctrl, "txtName").Text);
        // The supported formats are expected upper-case and comma-separated, in the order the
        // sample type lists them.
        Assert.Equal("PDF, XLSX", AppDriver.Find<TextBox>(ctrl, "txtSupportedFormats").Text);
        ListViewItem arg = AppDriver.Find<ListView>(ctrl, "lvCustomArgs").Items[0];
        Assert.Equal(("Period", "1"), (arg.Text, arg.SubItems[1].Text));
    }

    [Fact]
    public void AddTask_NextIdAndEditsRenameNodeAndSwapIcon()
    {
        using AppDriver app = new();
        app.Click("btnAddTask");
        TreeNode node = app.Tree.SelectedNode;
        // The sample's only task has ID 3, so the new task is expected to get ID 4 and the default
        // text "Task 4".
        Assert.Equal("Task 4", node.Text);

        Control ctrl = app.Get<Control>("ctrlTask");
        Assert.Equal("4", AppDriver.Find<TextBox>(ctrl, "txtID").Text);
        AppDriver.Find<TextBox>(ctrl, "txtName").Text = "Weekly";
        AppDriver.Find<CheckBox>(ctrl, "chkActive").Checked = false;
        // Renaming and deactivating the task must update its tree node at once, both the text and
        // the icon, without applying first.
        Assert.Equal(("Weekly", "task_inactive.png"), (node.Text, node.ImageKey));
        app.Click("btnApply");

        // The added task is expected second in the saved list, after the sample's Daily task.
        TaskOptions saved = AppDriver.LoadSaved().Tasks[1].TaskOptions;
        Assert.Equal((4, "Weekly", false), (saved.ID, saved.Name, saved.Active));
    }

    [Fact]
    public void AddReport_FirstTypeAndFormatThenEdits()
    {
        using AppDriver app = new();
        app.Select("Tasks", "Daily");
        app.Click("btnAddReport");
        TreeNode node = app.Tree.SelectedNode;
        // Daily already holds DayRep, so the new report is expected to be numbered 2.
        Assert.Equal(("Report 2", "Daily"), (node.Text, node.Parent.Text));

        Control ctrl = app.Get<Control>("ctrlReport");
        AppDriver.Find<TextBox>(ctrl, "txtPrefix").Text = "Monthly";
        AppDriver.Find<CheckBox>(ctrl, "chkActive").Checked = false;
        AppDriver.Find<RadioButton>(ctrl, "rbXlsx").Checked = true;
        AppDriver.Find<TextBox>(ctrl, "txtArchiveCode").Text = "Day";
        Assert.Equal(("Monthly", "report_inactive.png"), (node.Text, node.ImageKey));
        // The sample type supports only PDF and XLSX, so the HTML option must stay disabled.
        Assert.False(AppDriver.Find<RadioButton>(ctrl, "rbHtml").Enabled);
        app.Click("btnApply");

        ReportConfig saved = AppDriver.LoadSaved().Tasks[0].Reports[1];
        Assert.Equal(("EnergyRep", "Monthly", false, OutputFormat.Xlsx, "Day"),
            (saved.TypeName, saved.Prefix, saved.Active, saved.Format, saved.ArchiveCode));
    }

    [Fact]
    public void ReportArgs_GridEditIsSaved()
    {
        using AppDriver app = new();
        app.Select("Tasks", "Daily", "DayRep");
        Control ctrl = app.Get<Control>("ctrlReport");
        ListView lvCustomArgs = AppDriver.Find<ListView>(ctrl, "lvCustomArgs");
        TextBox txtCell = AppDriver.Find<TextBox>(ctrl, "txtCell");

        // the type's argument is listed for the report, then a row for a new one
        Assert.Equal(["Period", "*"], lvCustomArgs.Items.Cast<ListViewItem>().Select(i => i.Text));
        ListViewItem item = lvCustomArgs.Items[0];
        item.Selected = true;
        // The click lands just inside the value column of the first row, where the cell editor is
        // expected to open.
        Rectangle bounds = item.SubItems[1].Bounds;
        MouseEventArgs click = new(MouseButtons.Left, 1, bounds.X + 2, bounds.Y + 2, 0);
        // OnMouseDown and OnMouseUp are protected, so Raise calls them by reflection to simulate
        // the click.
        Raise(lvCustomArgs, "OnMouseDown", click);
        Raise(lvCustomArgs, "OnMouseUp", click);
        Assert.True(txtCell.Visible);
        txtCell.Text = "7";
        // Moving the focus away is expected to hide the editor and commit its text; WaitFor polls
        // for up to two seconds.
        lvCustomArgs.Focus();
        AppDriver.WaitFor(() => !txtCell.Visible);
        app.Click("btnApply");

        Assert.Equal("7", AppDriver.LoadSaved().Tasks[0].Reports[0].CustomArgs["Period"]);
    }

    [Fact]
    public void AddReport_NoReportTypes_ShowsErrorAndAddsNothing()
    {
        using AppDriver app = new(Regex.Replace(AppDriver.SampleConfig, "<ReportTypes>.*</ReportTypes>", "",
            RegexOptions.Singleline));
        app.Select("Tasks", "Daily");

        // AnswerDialog presses OK on the message box and returns its text for the check below.
        string message = AppDriver.AnswerDialog(() => app.Click("btnAddReport"), DialogResult.OK);
        Assert.Contains("no report types", message);
        Assert.Single(app.Node("Tasks", "Daily").Nodes);
        // Apply stays disabled because the refused addition changed nothing.
        Assert.False(app.Get<ToolStripButton>("btnApply").Enabled);
    }

    /// <summary>
    /// Looks the method up on Control itself, since the protected handlers are declared there.
    /// </summary>
    private static void Raise(Control control, string method, EventArgs e) =>
        typeof(Control).GetMethod(method, System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance)
            .Invoke(control, [e]);
}
