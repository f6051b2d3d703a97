/*
 * Checks what the configurator shows right after it starts. This covers the tree built from the
 * test configuration and dictionary, defaults when no configuration is given, errors for a broken
 * file or a missing dictionary, the service status, and culture-based text. AppDriver's
 * constructor takes the configuration XML and the culture, and dialogs raised during start are
 * answered through AnswerDialog.
 */
using System.Globalization;

namespace Scada.AutoReport.Config.Tests;

public class StartTests
{
    [Fact]
    public void Start_FillsTreeFromConfigAndDictionary()
    {
        using AppDriver app = new();

        // Each path joins node texts with slashes and the paths come in tree order, so this fixes
        // both the nesting and the order of nodes.
        Assert.Equal(
            ["General Options", "Connection", "Report Types", "Report Types/Historical data",
             "Tasks", "Tasks/Daily", "Tasks/Daily/DayRep", "Log"],
            app.NodePaths());
        Assert.Same(app.Tree.Nodes[0], app.Tree.SelectedNode);
        Assert.False(app.Get<ToolStripButton>("btnApply").Enabled);
    }

    [Fact]
    public void Start_NoConfigFile_GivesDefaults()
    {
        using AppDriver app = new(configXml: null);

        Assert.Equal(["General Options", "Connection", "Report Types", "Tasks", "Log"], app.NodePaths());
        // Without a configuration file, the retention field shows 365 as its default.
        Assert.Equal("365", AppDriver.Find<NumericUpDown>(app.Form, "numRetention").Text);
    }

    [Fact]
    public void Start_BadConfigFile_ShowsError()
    {
        // The unclosed root element makes loading fail; the driver is disposed at once because
        // only the error message is checked.
        string message = AppDriver.AnswerDialog(() => new AppDriver("<AutoReportConfig>").Dispose(), DialogResult.OK);
        Assert.StartsWith("Error loading configuration", message);
    }

    [Fact]
    public void Start_MissingDictionary_ShowsError()
    {
        // No fr-FR dictionary is present, so the message names the file the app looked for.
        string message = AppDriver.AnswerDialog(() => new AppDriver(culture: "fr-FR").Dispose(), DialogResult.OK);
        Assert.Contains("ScadaAutoReport.fr-FR.xml", message);
    }

    [Fact]
    public void ServiceState_NotInstalledOnMono_DisablesServiceButtons()
    {
        using AppDriver app = new();

        Assert.Equal("Service ScadaReport6: not installed", app.Get<ToolStripStatusLabel>("lblServiceState").Text);
        Assert.False(app.Get<ToolStripButton>("btnStart").Enabled);
        Assert.False(app.Get<ToolStripButton>("btnStop").Enabled);
        Assert.False(app.Get<ToolStripButton>("btnRestart").Enabled);
    }

    [Fact]
    public void Localization_PhrasesAndDateFollowCulture()
    {
        string langDir = Path.Combine(AppDriver.ExeDir, "Lang");
        string productDict = Path.Combine(langDir, "ScadaAutoReport.ru-RU.xml");
        string commonDict = Path.Combine(langDir, "ScadaCommon.ru-RU.xml");
        // The Russian dictionary is the English one with the Tasks phrase renamed and phrases for
        // two controls inserted before ProductName, so only those texts change.
        File.WriteAllText(productDict,
            File.ReadAllText(Path.Combine(langDir, "ScadaAutoReport.en-GB.xml")).Replace(">Tasks<", ">Задания<")
            .Replace("<Phrase key=\"ProductName\">",
                "<Phrase key=\"btnApply\">Применить</Phrase><Phrase key=\"miCollapseAll\">Свернуть</Phrase><Phrase key=\"ProductName\">"));
        File.Copy(Path.Combine(langDir, "ScadaCommon.en-GB.xml"), commonDict, true);

        try
        {
            using AppDriver app = new(culture: "ru-RU");
            ToolStripStatusLabel lblCurDate = app.Get<ToolStripStatusLabel>("lblCurDate");
            // The wait runs until the label no longer shows this literal, so the date is compared
            // only after the form has set it.
            AppDriver.WaitFor(() => lblCurDate.Text != "15.02.2008");

            Assert.Equal("Задания", app.Tree.Nodes[3].Text);
            Assert.Equal("Применить", app.Get<ToolStripButton>("btnApply").Text);
            Assert.Equal("Свернуть", app.Get<ToolStripMenuItem>("miCollapseAll").Text);
            Assert.Equal(DateTime.Now.ToString("d", CultureInfo.GetCultureInfo("ru-RU")), lblCurDate.Text);
        }
        finally
        {
            // The dictionaries are removed afterwards so that other tests using ru-RU do not find
            // them.
            File.Delete(productDict);
            File.Delete(commonDict);
        }
    }
}
