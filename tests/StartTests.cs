namespace Scada.AutoReport.Config.Tests;

public class StartTests
{
    [Fact]
    public void Start_FillsTreeFromConfigAndDictionary()
    {
        using AppDriver app = new();

        Assert.Equal(
            ["General Options", "Connection", "Report Types", "Report Types/Historical data",
             "Tasks", "Tasks/Daily", "Tasks/Daily/DayRep", "Log"],
            app.NodePaths());
        Assert.Same(app.Tree.Nodes[0], app.Tree.SelectedNode);
        Assert.Equal("Service ScadaReport6: not installed", app.Get<ToolStripStatusLabel>("lblServiceState").Text);
    }

    [Fact]
    public void Start_BadConfigFile_ShowsErrorAndDefaults()
    {
        string message = AppDriver.AnswerDialog(() => new AppDriver("<AutoReportConfig>").Dispose(), DialogResult.OK);
        Assert.StartsWith("Error loading configuration", message);
    }
}
