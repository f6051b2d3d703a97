using Scada.AutoReport.Config.Forms;
using System.Reflection;

namespace Scada.AutoReport.Config.Tests;

/// <summary>
/// Starts the main form, as Program does, on files that a test writes, and drives it.
/// </summary>
internal sealed class AppDriver : IDisposable
{
    public static readonly string ExeDir = Path.GetDirectoryName(typeof(FrmMain).Assembly.Location) + Path.DirectorySeparatorChar;
    public static readonly string ConfigFileName = Path.Combine(ExeDir, "Config", "ScadaAutoReportConfig.xml");
    public static readonly string LogDir = Path.Combine(ExeDir, "Log");
    public static readonly string InstanceConfigFileName =
        Path.Combine(Path.GetDirectoryName(ExeDir.TrimEnd(Path.DirectorySeparatorChar)), "Config", "ScadaInstanceConfig.xml");

    /// <summary>
    /// A configuration with one report type and one task with one report.
    /// </summary>
    public const string SampleConfig = """
        <AutoReportConfig>
          <ReportTypes>
            <ReportType>
              <Name>EnergyRep</Name>
              <DisplayName>Historical data</DisplayName>
              <SupportedFormats><Format>Pdf</Format><Format>Xlsx</Format></SupportedFormats>
              <CustomArgs><Option name="Period" value="1" /></CustomArgs>
            </ReportType>
          </ReportTypes>
          <Tasks>
            <Task>
              <TaskOptions><ID>3</ID><Name>Daily</Name><Active>true</Active></TaskOptions>
              <Reports>
                <Report><TypeName>EnergyRep</TypeName><Prefix>DayRep</Prefix><Format>Xlsx</Format></Report>
              </Reports>
            </Task>
          </Tasks>
        </AutoReportConfig>
        """;

    public AppDriver(string configXml = SampleConfig, string culture = "en-GB")
    {
        Directory.CreateDirectory(Path.GetDirectoryName(InstanceConfigFileName));
        File.WriteAllText(InstanceConfigFileName,
            $"<ScadaInstanceConfig><Culture>{culture}</Culture><LogDir>{LogDir}</LogDir></ScadaInstanceConfig>");
        Directory.CreateDirectory(Path.GetDirectoryName(ConfigFileName));

        if (configXml == null)
            File.Delete(ConfigFileName);
        else
            File.WriteAllText(ConfigFileName, configXml);

        Form = new FrmMain();
        Form.Show();
        Application.DoEvents();
    }

    public FrmMain Form { get; }

    public TreeView Tree => Get<TreeView>("tvTasks");

    /// <summary>
    /// Gets a private field of the form.
    /// </summary>
    public T Get<T>(string fieldName) =>
        (T)typeof(FrmMain).GetField(fieldName, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(Form);

    /// <summary>
    /// Clicks a tool strip button of the form.
    /// </summary>
    public void Click(string buttonName)
    {
        Get<ToolStripItem>(buttonName).PerformClick();
        Application.DoEvents();
    }

    /// <summary>
    /// Finds a node by the texts of the path from the top level.
    /// </summary>
    public TreeNode Node(params string[] path)
    {
        TreeNodeCollection nodes = Tree.Nodes;
        TreeNode node = null;

        foreach (string text in path)
        {
            node = nodes.Cast<TreeNode>().First(n => n.Text == text);
            nodes = node.Nodes;
        }

        return node;
    }

    /// <summary>
    /// Selects the node found by the path.
    /// </summary>
    public void Select(params string[] path)
    {
        Tree.SelectedNode = Node(path);
        Application.DoEvents();
    }

    /// <summary>
    /// Gets the texts of the top-level nodes and their children, as "Parent/Child/Grandchild".
    /// </summary>
    public List<string> NodePaths()
    {
        List<string> paths = [];
        void Add(TreeNodeCollection nodes, string prefix)
        {
            foreach (TreeNode node in nodes)
            {
                paths.Add(prefix + node.Text);
                Add(node.Nodes, prefix + node.Text + "/");
            }
        }

        Add(Tree.Nodes, "");
        return paths;
    }

    /// <summary>
    /// Finds a child control by name.
    /// </summary>
    public static T Find<T>(Control parent, string name) where T : Control =>
        (T)parent.Controls.Find(name, true).First(c => c is T);

    /// <summary>
    /// Runs the action, handing each modal dialog it opens to the handler.
    /// </summary>
    public static void OnDialog(Action action, Action<Form> handler)
    {
        HashSet<Form> handled = [];
        using System.Windows.Forms.Timer timer = new() { Interval = 50 };
        timer.Tick += (sender, e) =>
        {
            if (Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.Modal && !handled.Contains(f)) is Form dialog)
            {
                handled.Add(dialog);
                handler(dialog);
            }
        };
        timer.Start();
        action();
        Application.DoEvents();
        Assert.True(handled.Count > 0, "No dialog was shown.");
    }

    /// <summary>
    /// Runs the action, answering the message boxes it shows; returns their messages.
    /// </summary>
    public static string AnswerDialog(Action action, DialogResult answer)
    {
        string text = "";
        OnDialog(action, dialog =>
        {
            // Mono's message box keeps its message in a field
            text += dialog.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance)
                ?.GetValue(dialog) as string + Environment.NewLine;
            dialog.DialogResult = answer;
        });
        return text;
    }

    /// <summary>
    /// Loads the configuration file that the form saved.
    /// </summary>
    public static AutoReportConfig LoadSaved()
    {
        AutoReportConfig config = new();
        Assert.True(config.Load(ConfigFileName, out string errMsg), errMsg);
        return config;
    }

    /// <summary>
    /// Pumps messages until the condition holds or two seconds pass.
    /// </summary>
    public static void WaitFor(Func<bool> condition)
    {
        DateTime deadline = DateTime.UtcNow.AddSeconds(2);

        while (!condition() && DateTime.UtcNow < deadline)
        {
            Application.DoEvents();
            Thread.Sleep(20);
        }
    }

    public void Dispose()
    {
        Form.Dispose();
        Application.DoEvents();
    }
}
