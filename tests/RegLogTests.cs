/*
 * Drives the configurator's registration dialog and log view through AppDriver, checking them
 * against files written into its log directory beforehand. Each test creates or removes those
 * files before it builds the app, because the app reads them when the dialog opens or the log node
 * is shown.
 */
namespace Scada.AutoReport.Config.Tests;

public class RegLogTests
{
    private static readonly string CompCodeFileName = Path.Combine(AppDriver.LogDir, "CompCode.txt");

    [Fact]
    public void Registration_ShowsCompCodeAndSavesKey()
    {
        Directory.CreateDirectory(AppDriver.LogDir);
        // The code field is expected to show only the first line, so the second line checks that
        // the rest of the file is ignored.
        File.WriteAllText(CompCodeFileName, "ABC-123\nsecond line");
        using AppDriver app = new();
        string compCode = null;

        AppDriver.OnDialog(() => app.Click("btnReg"), dialog =>
        {
            compCode = AppDriver.Find<TextBox>(dialog, "txtCompCode").Text;
            // The padded key checks that surrounding spaces are trimmed before the key is written
            // to the registration file.
            AppDriver.Find<TextBox>(dialog, "txtRegKey").Text = " KEY-1 ";
            AppDriver.Find<Button>(dialog, "btnSave").PerformClick();
        });

        Assert.Equal("ABC-123", compCode);
        Assert.Contains("<RegKey>KEY-1</RegKey>",
            File.ReadAllText(Path.Combine(AppDriver.ExeDir, "Config", "ScadaAutoReport_Reg.xml")));
    }

    [Fact]
    public void Registration_MissingCompCodeFile_ShowsMessageInField()
    {
        // With the file gone, the dialog puts an error message into the code field where the code
        // would be.
        File.Delete(CompCodeFileName);
        using AppDriver app = new();
        string compCode = null;

        AppDriver.OnDialog(() => app.Click("btnReg"), dialog =>
        {
            compCode = AppDriver.Find<TextBox>(dialog, "txtCompCode").Text;
            dialog.DialogResult = DialogResult.Cancel;
        });

        Assert.Equal($"Computer code file {CompCodeFileName} not found.", compCode);
    }

    [Fact]
    public void Log_ShowsLinesOfLogFile()
    {
        Directory.CreateDirectory(AppDriver.LogDir);
        File.WriteAllLines(Path.Combine(AppDriver.LogDir, "ScadaAutoReport.log"), ["first", "second"]);
        using AppDriver app = new();
        app.Select("Log");
        ListBox lbLog = AppDriver.Find<ListBox>(app.Get<Control>("ctrlLog"), "lbLog");
        // The list may fill only after the node is shown, so the test waits for items before it
        // compares them.
        AppDriver.WaitFor(() => lbLog.Items.Count > 0);

        Assert.Equal(["first", "second"], lbLog.Items.Cast<string>());
    }
}
