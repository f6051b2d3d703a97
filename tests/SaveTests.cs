/*
 * Checks that the configurator holds edits until they are applied, cancelled or settled when the
 * form closes, and that AutoReportConfig writes and reads back every field. The UI tests edit the
 * name of the "Daily" task through AppDriver. They then read the configuration from disk with
 * AppDriver.LoadSaved, so the file shows whether the edit was stored. The round-trip test uses
 * only the configuration classes: it fills one object, saves it to a file, loads it into a fresh
 * object and compares each field.
 */
using Scada.Config;
using Scada.Report;

namespace Scada.AutoReport.Config.Tests;

public class SaveTests
{
    [Fact]
    public void Cancel_ReturnsToSavedStateEachTime()
    {
        using AppDriver app = new();

        // The test runs twice to check that cancel still works after an earlier cancel, not only
        // on the first edit after start.
        for (int i = 0; i < 2; i++)
        {
            app.Select("Tasks", "Daily");
            AppDriver.Find<TextBox>(app.Get<Control>("ctrlTask"), "txtName").Text = "Edited";
            app.Click("btnCancel");

            // The node text follows the name field while it is edited, so cancel has to restore
            // the tree as well as the task.
            Assert.Equal("Daily", app.Node("Tasks").Nodes[0].Text);
            Assert.False(app.Get<ToolStripButton>("btnApply").Enabled);
        }
    }

    /// <summary>
    /// Cancel on the prompt keeps the form open and saves nothing, Yes saves the edit and closes,
    /// and No closes without saving.
    /// </summary>
    [Theory]
    [InlineData(DialogResult.Cancel, true, "Daily")]
    [InlineData(DialogResult.Yes, false, "Edited")]
    [InlineData(DialogResult.No, false, "Daily")]
    public void Close_WithChanges_AsksToSave(DialogResult answer, bool staysOpen, string savedName)
    {
        using AppDriver app = new();
        app.Select("Tasks", "Daily");
        AppDriver.Find<TextBox>(app.Get<Control>("ctrlTask"), "txtName").Text = "Edited";

        // AnswerDialog answers the prompt raised by closing with the given result and returns the
        // prompt's text.
        string message = AppDriver.AnswerDialog(app.Form.Close, answer);
        Assert.Contains("Save the changes?", message);
        Assert.Equal(staysOpen, app.Form.Visible);
        Assert.Equal(savedName, AppDriver.LoadSaved().Tasks[0].TaskOptions.Name);
    }

    [Fact]
    public void Config_SaveThenLoad_GivesBackEveryField()
    {
        AutoReportConfig config = new();
        config.GeneralOptions = new GeneralOptions
        {
            Culture = "en-GB", TimeZone = "Europe/London", CssPath = "a.css", ReportDir = "/r/",
            PackReports = true, Retention = 7, CmdCnlNum = 101, MailCnlNum = 102
        };
        config.ConnectionOptions.Host = "host";
        config.ConnectionOptions.Port = 10000;
        config.DbConnectionOptions.ConnectionString = "Server=db";
        config.ReportTypes.Add(new ReportTypeConfig
        {
            Name = "T", DisplayName = "Type", Assembly = "T.dll", BuilderClass = "TBuilder",
            SupportedFormats = [OutputFormat.Xml2003, OutputFormat.Html], CustomArgs = new OptionList { ["A"] = "1" }
        });
        config.Tasks.Add(new TaskConfig { TaskOptions = { ID = 5, Name = "Task", Active = false } });
        config.Tasks[0].Reports.Add(new ReportConfig
        {
            Active = false, TypeName = "T", Prefix = "P", Format = OutputFormat.Html, ArchiveCode = "Min",
            CustomArgs = new OptionList { ["B"] = "2" }
        });
        string fileName = Path.Combine(AppDriver.ExeDir, "RoundTrip.xml");
        // Save and Load report failure by returning false and setting an out message, which is
        // passed to Assert.True so that a failure shows the reason.
        Assert.True(config.Save(fileName, out string errMsg), errMsg);

        AutoReportConfig loaded = new();
        Assert.True(loaded.Load(fileName, out errMsg), errMsg);
        GeneralOptions g = loaded.GeneralOptions;
        Assert.Equal(("en-GB", "Europe/London", "a.css", "/r/", true, 7, 101, 102),
            (g.Culture, g.TimeZone, g.CssPath, g.ReportDir, g.PackReports, g.Retention, g.CmdCnlNum, g.MailCnlNum));
        Assert.Equal(("host", 10000, "Server=db"),
            (loaded.ConnectionOptions.Host, loaded.ConnectionOptions.Port, loaded.DbConnectionOptions.ConnectionString));
        ReportTypeConfig t = loaded.ReportTypes.Single();
        Assert.Equal(("T", "Type", "T.dll", "TBuilder", "1"), (t.Name, t.DisplayName, t.Assembly, t.BuilderClass, t.CustomArgs["A"]));
        Assert.Equal([OutputFormat.Xml2003, OutputFormat.Html], t.SupportedFormats);
        TaskConfig task = loaded.Tasks.Single();
        Assert.Equal((5, "Task", false), (task.TaskOptions.ID, task.TaskOptions.Name, task.TaskOptions.Active));
        ReportConfig r = task.Reports.Single();
        Assert.Equal((false, "T", "P", OutputFormat.Html, "Min", "2"),
            (r.Active, r.TypeName, r.Prefix, r.Format, r.ArchiveCode, r.CustomArgs["B"]));
        // The loaded report points back to its task, and the task points to the loaded task list,
        // so Load rebuilds these parent links.
        Assert.Same(task, r.Parent);
        Assert.Same(loaded.Tasks, task.Parent);
    }
}
