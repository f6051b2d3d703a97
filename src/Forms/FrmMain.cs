using Scada.AutoReport.Config.Controls;
using Scada.AutoReport.Config.Properties;
using Scada.Client;
using Scada.Config;
using Scada.Forms;
using Scada.Lang;
using System.Reflection;
using System.ServiceProcess;

namespace Scada.AutoReport.Config.Forms;

/// <summary>
/// Represents the main form of the application.
/// <para>Представляет главную форму приложения.</para>
/// </summary>
public partial class FrmMain : Form
{
    /// <summary>
    /// Contains image keys for trees.
    /// <para>Содержит ключи изображений для деревьев.</para>
    /// </summary>
    private static class ImageKey
    {
        /// <summary>
        /// The key to an image of a connection.
        /// <para>Ключ к изображению соединения.</para>
        /// </summary>
        public const string Connect = "connect.png";

        /// <summary>
        /// The key to an image of an open folder.
        /// <para>Ключ к изображению открытой папки.</para>
        /// </summary>
        public const string FolderOpen = "folder_open.png";

        /// <summary>
        /// The key to an image of a closed folder.
        /// <para>Ключ к изображению закрытой папки.</para>
        /// </summary>
        public const string FolderClosed = "folder_closed.png";

        /// <summary>
        /// The key to an image of a log.
        /// <para>Ключ к изображению журнала.</para>
        /// </summary>
        public const string Log = "log.png";

        /// <summary>
        /// The key to an image of options.
        /// <para>Ключ к изображению параметров.</para>
        /// </summary>
        public const string Options = "options.png";

        /// <summary>
        /// The key to an image of the report.
        /// <para>Ключ к изображению отчёта.</para>
        /// </summary>
        public const string Report = "report.png";

        /// <summary>
        /// The key to an image of an inactive report.
        /// <para>Ключ к изображению неактивного отчёта.</para>
        /// </summary>
        public const string ReportInactive = "report_inactive.png";

        /// <summary>
        /// The key to an image of the report type.
        /// <para>Ключ к изображению типа отчёта.</para>
        /// </summary>
        public const string ReportType = "report_type.png";

        /// <summary>
        /// The key to an image of a task.
        /// <para>Ключ к изображению задания.</para>
        /// </summary>
        public const string Task = "task.png";

        /// <summary>
        /// The key to an image of an inactive task.
        /// <para>Ключ к изображению неактивного задания.</para>
        /// </summary>
        public const string TaskInactive = "task_inactive.png";
    }

    private const string ServiceName = "ScadaReport6";
    private const string ProductCode = "ScadaAutoReport";
    private const string LogFileName = ProductCode + ".log";
    /// <summary>
    /// Upper bound for each wait on a service state change; a restart can wait this long twice.
    /// </summary>
    private static readonly TimeSpan ServiceWait = TimeSpan.FromSeconds(30.0);

    private readonly AppDirs appDirs;                 // the application directories
    private readonly LogBox logBox;                   // the application log

    private string configFileName;         // the configuration file name
    private AutoReportConfig config;       // the application configuration
    private AutoReportConfig configCopy;   // the application configuration copy
    private bool modified;                 // the configuration is modified
    /// <summary>
    /// Holds the object to paste: the cut object itself or a deep clone of a copied one.
    /// </summary>
    private object clipboard;              // the clipboard representation
    private ServiceController svcContr;    // the service controller
    /// <summary>
    /// Last status shown, used by the timer to update the display only when the status changes.
    /// </summary>
    private ServiceControllerStatus prevSvcStatus; // the previous service status


    /// <summary>
    /// Initializes a new instance of the class.
    /// <para>Инициализирует новый экземпляр класса.</para>
    /// </summary>
    public FrmMain()
    {
        InitializeComponent();
        appDirs = new AppDirs();
        logBox = new LogBox(ctrlLog.LogListBox, false) { AutoScroll = true };

        configFileName = "";
        config = null;
        configCopy = null;
        modified = false;
        clipboard = null;
        svcContr = null;
        prevSvcStatus = ServiceControllerStatus.Stopped;
    }

    /// <summary>
    /// Gets or sets a value indicating whether the configuration is modified.
    /// <para>Получает или задаёт значение, указывающее, изменена ли конфигурация.</para>
    /// </summary>
    private bool Modified
    {
        // Setting this also enables Apply and Cancel, so always assign the property rather than
        // the field.
        get => modified;
        set
        {
            modified = value;
            btnApply.Enabled = modified;
            btnCancel.Enabled = modified;
        }
    }


    /// <summary>
    /// Loads the instance configuration.
    /// </summary>
    private void LoadInstanceConfig()
    {
        // The directories must be initialized before the instance configuration path can be built
        // from InstanceDir.
        appDirs.Init(Assembly.GetExecutingAssembly());
        InstanceConfig instanceConfig = new();
        // English is set first so that the error message shown on load failure has a known
        // culture; the default culture is applied only when loading fails.
        Locale.SetCultureToEnglish();

        if (instanceConfig.Load(InstanceConfig.GetConfigFileName(appDirs.InstanceDir), out string errMsg))
        {
            Locale.SetCulture(instanceConfig.Culture);
            appDirs.UpdateLogDir(instanceConfig.LogDir);
        }
        else
        {
            Locale.SetCultureToDefault();
            ScadaUiUtils.ShowError(errMsg);
        }

        // Set after UpdateLogDir so the log file goes to the directory from the instance
        // configuration when it loaded.
        logBox.LogFileName = Path.Combine(appDirs.LogDir, LogFileName);
    }

    /// <summary>
    /// Localizes the application.
    /// </summary>
    private void LocalizeApp()
    {
        // The common dictionary is loaded before the product one; a failure is shown but does not
        // stop startup, leaving untranslated defaults.
        if (!Locale.LoadDictionaries(appDirs.LangDir, "ScadaCommon", out string errMsg))
            ScadaUiUtils.ShowError(errMsg);

        if (!Locale.LoadDictionaries(appDirs.LangDir, ProductCode, out errMsg))
            ScadaUiUtils.ShowError(errMsg);

        // Phrase classes read the dictionaries just loaded, so they must be initialized after
        // LoadDictionaries and before any form text is used.
        CommonPhrases.Init();
        Phrases.Init();

        FormTranslator.Translate(this, GetType().FullName, new FormTranslatorOptions
        {
            ContextMenus = [cmsTree]
        });

        // User controls nested in these controls are translated too, unlike the default for the
        // other panels.
        FormTranslator.Translate(ctrlGeneral, ctrlGeneral.GetType().FullName, new FormTranslatorOptions
        {
            SkipUserControls = false
        });

        FormTranslator.Translate(ctrlLog, ctrlLog.GetType().FullName);
        FormTranslator.Translate(ctrlTask, ctrlTask.GetType().FullName);
        FormTranslator.Translate(ctrlReport, ctrlReport.GetType().FullName);

        FormTranslator.Translate(ctrlReportType, ctrlReportType.GetType().FullName, new FormTranslatorOptions
        {
            SkipUserControls = false
        });

        ctrlConnection.TranslateControl();
    }

    /// <summary>
    /// Loads the configuration.
    /// </summary>
    private void LoadConfig()
    {
        config = new AutoReportConfig();
        configFileName = Path.Combine(appDirs.ConfigDir, "ScadaAutoReportConfig.xml");

        // A missing file is not an error: the defaults of a new AutoReportConfig are used and
        // later saved to this path.
        if (File.Exists(configFileName))
        {
            if (!config.Load(configFileName, out string errMsg))
                ScadaUiUtils.ShowError(errMsg);
        }

        // Deep copy taken right after loading; it is the state that Cancel restores, so it must
        // not share objects with config.
        configCopy = ScadaUtils.DeepClone(config);
    }

    /// <summary>
    /// Hides all controls.
    /// </summary>
    private void HideControls()
    {
        ctrlGeneral.Visible = ctrlConnection.Visible = ctrlReportType.Visible =
            ctrlTask.Visible = ctrlReport.Visible = ctrlLog.Visible = lblHint.Visible = false;
    }

    /// <summary>
    /// Load tree image resources.
    /// </summary>
    private void TakeTreeViewImages()
    {
        ilTree.Images.Add(ImageKey.Connect, Resources.connect);
        ilTree.Images.Add(ImageKey.FolderOpen, Resources.folder_open);
        ilTree.Images.Add(ImageKey.FolderClosed, Resources.folder_closed);
        ilTree.Images.Add(ImageKey.Log, Resources.log);
        ilTree.Images.Add(ImageKey.Options, Resources.options);
        ilTree.Images.Add(ImageKey.Report, Resources.report);
        ilTree.Images.Add(ImageKey.ReportInactive, Resources.report_inactive);
        ilTree.Images.Add(ImageKey.ReportType, Resources.report_type);
        ilTree.Images.Add(ImageKey.Task, Resources.task);
        ilTree.Images.Add(ImageKey.TaskInactive, Resources.task_inactive);
    }

    /// <summary>
    /// Choose the tree node image depending on the object type.
    /// </summary>
    private static string ChooseNodeImage(object obj, bool expanded = true)
    {
        if (obj is GeneralOptions) return ImageKey.Options;
        if (obj is ConnectionOptions) return ImageKey.Connect;

        if (obj is TaskConfig taskConfig)
            return taskConfig.TaskOptions.Active ? ImageKey.Task : ImageKey.TaskInactive;

        if (obj is ReportConfig reportConfig)
            return reportConfig.Active ? ImageKey.Report : ImageKey.ReportInactive;

        if (obj is ReportTypeConfig) return ImageKey.ReportType;
        if (obj is LogBox) return ImageKey.Log;
        // Folder nodes use the open image when expanded and the closed image when collapsed; the
        // default argument gives the open image.
        if (obj is ReportTypeList || obj is TaskList) return expanded ? ImageKey.FolderOpen : ImageKey.FolderClosed;

        // An unknown object gets an empty key, so the node shows no specific image.
        return "";
    }

    /// <summary>
    /// Sets the enabled state of the tree editing buttons.
    /// </summary>
    private void SetButtonsEnabled()
    {
        TreeNode selectedNode = tvTasks.SelectedNode;
        btnMoveUp.Enabled = tvTasks.MoveUpSelectedNodeIsEnabled(TreeNodeBehavior.Swap)
            && (selectedNode.Tag is TaskConfig || selectedNode.Tag is ReportConfig);
        btnMoveDown.Enabled = tvTasks.MoveDownSelectedNodeIsEnabled(TreeNodeBehavior.Swap)
            && (selectedNode.Tag is TaskConfig || selectedNode.Tag is ReportConfig);

        btnCopy.Enabled = btnCut.Enabled = btnDelete.Enabled = btnAddReport.Enabled =
            selectedNode?.Tag is TaskConfig or ReportConfig;
    }

    /// <summary>
    /// Chooses the tree node text depending on the object type.
    /// </summary>
    private static string ChooseNodeText(object obj)
    {
        if (obj is ReportConfig reportConfig)
            return reportConfig.Prefix;

        if (obj is TaskConfig taskConfig)
            return taskConfig.TaskOptions.Name;

        // Only task and report nodes have editable text; any other type here is a programming
        // error.
        throw new ScadaException("Unknown object type.");
    }

    /// <summary>
    /// Fills the tasks tree.
    /// </summary>
    private void FillElemTree()
    {
        try
        {
            tvTasks.BeginUpdate();
            tvTasks.Nodes.Clear();

            // add the general options node
            TreeNode generalOptionsNode =
                TreeViewExtensions.CreateNode(config.GeneralOptions, ChooseNodeImage(config.GeneralOptions));
            generalOptionsNode.Text = Phrases.GeneralOptionsNode;
            tvTasks.Nodes.Add(generalOptionsNode);

            // add the connection node
            TreeNode connectionOptionsNode =
                TreeViewExtensions.CreateNode(config, ChooseNodeImage(config.ConnectionOptions));
            connectionOptionsNode.Text = Phrases.ConnectionOptionsNode;
            tvTasks.Nodes.Add(connectionOptionsNode);

            // add the report type node
            TreeNode reportTypeListNode =
                TreeViewExtensions.CreateNode(config.ReportTypes, ChooseNodeImage(config.ReportTypes));
            reportTypeListNode.Text = Phrases.ReportTypesNode;
            tvTasks.Nodes.Add(reportTypeListNode);

            // add the report type subnodes
            foreach (ReportTypeConfig typeConfig in config.ReportTypes)
            {
                TreeNode typeNode = TreeViewExtensions.CreateNode(typeConfig, ChooseNodeImage(typeConfig));
                typeNode.Text = typeConfig.DisplayName;
                reportTypeListNode.Nodes.Add(typeNode);
            }

            // add the task list node
            TreeNode taskListNode = TreeViewExtensions.CreateNode(config.Tasks, ChooseNodeImage(config.Tasks));
            taskListNode.Text = Phrases.TaskNode;
            tvTasks.Nodes.Add(taskListNode);

            // add the task and report subnodes
            foreach (TaskConfig taskConfig in config.Tasks)
            {
                taskListNode.Nodes.Add(CreateGroupNode(taskConfig));
            }

            // add the log node
            TreeNode logNode = TreeViewExtensions.CreateNode(logBox, ChooseNodeImage(logBox));
            logNode.Text = Phrases.LogNode;
            tvTasks.Nodes.Add(logNode);

            // Expanding fires AfterExpand, which switches the folder nodes to the open-folder
            // image.
            tvTasks.ExpandAll();
            tvTasks.EndUpdate();

            // select the first node
            if (tvTasks.Nodes.Count > 0)
            {
                // Selecting a node raises AfterSelect, which shows the matching panel and updates
                // the editing buttons.
                tvTasks.SelectedNode = tvTasks.Nodes[0];
            }
            else
            {
                SetButtonsEnabled();
            }
        }
        finally
        {
            tvTasks.EndUpdate();
        }
    }

    /// <summary>
    /// Gets the ID for the new task.
    /// </summary>
    private int GetNextTaskID()
    {
        // IDs follow the largest existing one rather than the count, so gaps do not cause
        // duplicates; for tasks with IDs 1, 4 and 2 the next is 5, and an empty list gives 1.
        return config.Tasks.Count > 0 ? 1 + config.Tasks.Max(x => x.TaskOptions.ID) : 1;
    }

    /// <summary>
    /// Creates a tree node for the task with reports.
    /// </summary>
    private static TreeNode CreateGroupNode(TaskConfig taskConfig)
    {
        TreeNode taskNode = TreeViewExtensions.CreateNode(taskConfig, ChooseNodeImage(taskConfig));
        taskNode.Text = taskConfig.TaskOptions.Name;

        foreach (ReportConfig reportConfig in taskConfig.Reports)
        {
            TreeNode reportNode = TreeViewExtensions.CreateNode(reportConfig, ChooseNodeImage(reportConfig));
            reportNode.Text = reportConfig.Prefix;
            taskNode.Nodes.Add(reportNode);
        }

        return taskNode;
    }

    /// <summary>
    /// Gets the service status, or null if the service does not exist.
    /// </summary>
    private ServiceControllerStatus? GetServiceStatus()
    {
        try
        {
            // Null is returned both when no controller was created and when the status cannot be
            // read, which callers show as not installed.
            if (svcContr == null)
                return null;

            svcContr.Refresh();
            return svcContr.Status;
        }
        catch
        {
            return null;
        }
    }

    /// <summary>
    /// Shows the service state on the control.
    /// </summary>
    private void ShowServiceState()
    {
        try
        {
            // show service status
            svcContr = new ServiceController(ServiceName);
            // Creating the controller does not check that the service exists; reading Status does,
            // and throws for a missing service, which the catch shows as not installed.
            prevSvcStatus = svcContr.Status;
            SetServiceStateText(prevSvcStatus);
            SetServiceButtonsEnabled(prevSvcStatus);
        }
        catch
        {
            SetServiceStateText(null);
            SetServiceButtonsEnabled(null);
        }
    }

    /// <summary>
    /// Sets the service state text.
    /// </summary>
    private void SetServiceStateText(ServiceControllerStatus? status)
    {
        // A null status, meaning the service is missing or unreadable, falls into the default arm
        // and shows as not installed.
        string stateStr = status switch
        {
            ServiceControllerStatus.StartPending => Phrases.StartPendingSvcState,
            ServiceControllerStatus.Stopped => Phrases.StoppedSvcState,
            ServiceControllerStatus.StopPending => Phrases.StopPendingSvcState,
            ServiceControllerStatus.Running => Phrases.RunningSvcState,
            ServiceControllerStatus.ContinuePending => Phrases.ContinuePendingSvcState,
            ServiceControllerStatus.PausePending => Phrases.PausedSvcState,
            ServiceControllerStatus.Paused => Phrases.PausedSvcState,
            _ => Phrases.NotInstalledSvcState
        };

        lblServiceState.Text = string.Format(Phrases.ServiceState, ServiceName, stateStr);
    }

    /// <summary>
    /// Sets the service buttons enabled.
    /// </summary>
    private void SetServiceButtonsEnabled(ServiceControllerStatus? status)
    {
        // Only Running and Stopped allow commands; in pending or paused states all service buttons
        // are disabled until the state settles.
        if (status == ServiceControllerStatus.Running)
        {
            btnStart.Enabled = false;
            btnStop.Enabled = true;
            btnRestart.Enabled = true;
        }
        else if (status == ServiceControllerStatus.Stopped)
        {
            btnStart.Enabled = true;
            btnStop.Enabled = false;
            btnRestart.Enabled = false;
        }
        else
        {
            btnStart.Enabled = false;
            btnStop.Enabled = false;
            btnRestart.Enabled = false;
        }
    }


    /// <summary>
    /// Handles the form loading event.
    /// </summary>
    private void FrmMain_Load(object sender, EventArgs e)
    {
        // Order matters: culture and directories are needed for the dictionaries, phrases are
        // needed for node texts, and the configuration and images must exist before the tree is
        // filled.
        LoadInstanceConfig();
        LocalizeApp();
        LoadConfig();
        ShowServiceState();
        TakeTreeViewImages();
        FillElemTree();
        // Filling the tree selects the first node, which can raise change handlers; resetting here
        // ensures a freshly loaded configuration starts unmodified.
        Modified = false;
        btnPaste.Enabled = false;
        // The timer is started last so its first tick sees the service controller and labels
        // already set up.
        tmrRefresh.Enabled = true;
    }

    /// <summary>
    /// Asks confirmation for exit with unsaved changes.
    /// </summary>
    private void FrmMain_FormClosing(object sender, FormClosingEventArgs e)
    {
        if (Modified)
        {
            DialogResult result = MessageBox.Show(Phrases.SaveConfigConfirm, CommonPhrases.QuestionCaption,
                MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question);

            switch (result)
            {
                case DialogResult.Yes:
                    // Choosing Yes closes only if saving succeeds; a failed save keeps the form
                    // open so changes are not lost.
                    if (!config.Save(configFileName, out string errMsg))
                    {
                        ScadaUiUtils.ShowError(errMsg);
                        e.Cancel = true;
                    }
                    break;
                case DialogResult.Cancel:
                    e.Cancel = true;
                    break;
            }
        }
    }

    /// <summary>
    /// Starts or restarts the service.
    /// </summary>
    private void btnStartRestart_Click(object sender, EventArgs e)
    {
        try
        {
            Cursor = Cursors.WaitCursor;

            if (svcContr.Status == ServiceControllerStatus.StartPending)
            {
                // A start-pending service is first allowed up to ServiceWait to reach Running, so
                // the Running branch below restarts it instead of leaving it untouched.
                svcContr.WaitForStatus(ServiceControllerStatus.Running, ServiceWait);
            }
            else if (svcContr.Status == ServiceControllerStatus.StopPending)
            {
                // A stop-pending service is likewise allowed to settle to Stopped, so the Stopped
                // branch below can start it in the same click.
                svcContr.WaitForStatus(ServiceControllerStatus.Stopped, ServiceWait);
            }

            // Status is read again after the waits because ServiceController caches it; any state
            // other than Running or Stopped falls through and nothing is sent.
            if (svcContr.Status == ServiceControllerStatus.Running)
            {
                svcContr.Stop();
                // Start is only valid on a stopped service, so the restart waits up to ServiceWait
                // for Stopped; a timeout throws and is reported by the catch below.
                svcContr.WaitForStatus(ServiceControllerStatus.Stopped, ServiceWait);
                svcContr.Start();
            }
            else if (svcContr.Status == ServiceControllerStatus.Stopped)
            {
                svcContr.Start();
            }
        }
        catch (Exception ex)
        {
            ScadaUiUtils.ShowError(ScadaUtils.BuildErrorMessage(ex, Phrases.ServiceControlError));
        }
        finally
        {
            // Runs whether or not the command failed, so the label and buttons always show the
            // real state after the attempt, including "not installed" when the status cannot be
            // read.
            ServiceControllerStatus? status = GetServiceStatus();
            SetServiceStateText(status);
            SetServiceButtonsEnabled(status);
            Cursor = Cursors.Default;
        }
    }

    /// <summary>
    /// Stops the service.
    /// </summary>
    private void btnStop_Click(object sender, EventArgs e)
    {
        try
        {
            Cursor = Cursors.WaitCursor;

            // A start in progress is allowed to finish first, so a click during StartPending still
            // ends in a stop request.
            if (svcContr.Status == ServiceControllerStatus.StartPending)
            {
                svcContr.WaitForStatus(ServiceControllerStatus.Running, ServiceWait);
            }

            if (svcContr.Status == ServiceControllerStatus.Running)
            {
                // The stop is only requested, not waited for; the timer picks up the Stopped state
                // later through prevSvcStatus.
                svcContr.Stop();
            }
        }
        catch (Exception ex)
        {
            ScadaUiUtils.ShowError(ScadaUtils.BuildErrorMessage(ex, Phrases.ServiceControlError));
        }
        finally
        {
            ServiceControllerStatus? status = GetServiceStatus();
            SetServiceStateText(status);
            SetServiceButtonsEnabled(status);
            Cursor = Cursors.Default;
        }
    }

    /// <summary>
    /// Saves the configuration.
    /// </summary>
    private void btnApply_Click(object sender, EventArgs e)
    {
        if (config.Save(configFileName, out string errMsg))
        {
            Modified = false;
            // The snapshot is refreshed only after a successful save, so Cancel always returns to
            // the last state written to disk.
            configCopy = ScadaUtils.DeepClone(config);
        }
        else
        {
            ScadaUiUtils.ShowError(errMsg);
        }
    }

    /// <summary>
    /// Discards the configuration changes.
    /// </summary>
    private void btnCancel_Click(object sender, EventArgs e)
    {
        // The saved snapshot becomes the live configuration, and a fresh clone is taken so later
        // edits to config cannot leak into the snapshot again.
        config = configCopy;
        configCopy = ScadaUtils.DeepClone(config);
        FillElemTree();
        Modified = false;
    }

    /// <summary>
    /// Adds a new task and a report.
    /// </summary>
    private void btnAddTask_Click(object sender, EventArgs e)
    {
        TreeNode selectedNode = tvTasks.SelectedNode;

        if (selectedNode == null)
            return;

        // The task list is searched upward from the selection, then from the top of that branch;
        // the text comparison below is a further way to find it by its caption.
        TreeNode taskListNode = selectedNode.FindClosest(typeof(TaskList)) ??
            selectedNode.GetTopParentNode().FindFirst(typeof(TaskList));

        if (taskListNode == null)
        {
            foreach (TreeNode node in tvTasks.Nodes)
            {
                if (node.Text == Phrases.TaskNode)
                {
                    taskListNode = node;
                    break;
                }
            }
        }

        if (taskListNode != null)
        {
            TaskConfig taskConfig = new();
            taskConfig.TaskOptions.ID = GetNextTaskID();
            // The name embeds the new ID, e.g. ID 5 gives the TaskName phrase formatted with 5.
            taskConfig.TaskOptions.Name = string.Format(Phrases.TaskName, taskConfig.TaskOptions.ID);

            tvTasks.Insert(taskListNode, CreateGroupNode(taskConfig));
            Modified = true;
            ctrlTask.SetFocus();
        }
    }

    /// <summary>
    /// Adds a new report.
    /// </summary>
    private void btnAddReport_Click(object sender, EventArgs e)
    {
        TreeNode selectedNode = tvTasks.SelectedNode;

        if (selectedNode == null)
            return;

        // Reports belong to a task, so the owning task node is found from the selected task, one
        // of its reports, or the first task in the branch.
        TreeNode taskNode = selectedNode.FindClosest(typeof(TaskConfig)) ??
            selectedNode.GetTopParentNode().FindFirst(typeof(TaskConfig));

        if (taskNode != null && config != null && config.ReportTypes != null)
        {
            // A report needs a type; with no report types defined an error is shown and nothing is
            // added.
            if (config.ReportTypes.Count > 0)
            {
                ReportTypeConfig reportTypeConfig = config.ReportTypes.First();

                ReportConfig reportConfig = new()
                {
                    TypeName = reportTypeConfig.Name,
                    Prefix = string.Format(Phrases.ReportName, taskNode.Nodes.Count + 1),
                    Format = reportTypeConfig.SupportedFormats.FirstOrDefault(Report.OutputFormat.Html)
                };

                TreeNode reportNode = TreeViewExtensions.CreateNode(reportConfig, ChooseNodeImage(reportConfig));
                reportNode.Text = reportConfig.Prefix;

                tvTasks.Insert(taskNode, reportNode);
                Modified = true;
                ctrlReport.SetFocus();
            }
            else
            {
                ScadaUiUtils.ShowError(Phrases.AddReportError);
            }
        }
    }

    /// <summary>
    /// Moves up the selected element.
    /// </summary>
    private void btnMoveUp_Click(object sender, EventArgs e)
    {
        tvTasks.MoveUpSelectedNode(TreeNodeBehavior.Swap);
        Modified = true;
    }

    /// <summary>
    /// Moves down the selected element.
    /// </summary>
    private void btnMoveDown_Click(object sender, EventArgs e)
    {
        tvTasks.MoveDownSelectedNode(TreeNodeBehavior.Swap);
        Modified = true;
    }

    /// <summary>
    /// Deletes the selected element.
    /// </summary>
    private void btnDelete_Click(object sender, EventArgs e)
    {
        tvTasks.RemoveSelectedNode();
        Modified = true;

        // With an empty tree no AfterSelect follows, so the buttons and panels must be reset here.
        if (tvTasks.Nodes.Count == 0)
        {
            SetButtonsEnabled();
            HideControls();
        }
    }

    /// <summary>
    /// Cuts the selected element.
    /// </summary>
    private void btnCut_Click(object sender, EventArgs e)
    {
        object obj = tvTasks.SelectedNode?.Tag;

        if (obj != null)
        {
            // The cut object itself is kept without cloning, since its node is removed right
            // after; paste clones it anyway, so the same object may be pasted many times.
            clipboard = obj;
            btnPaste.Enabled = true;
        }

        // Cut reuses delete, so the node removal and the Modified flag are handled in one place.
        btnDelete_Click(null, null);
    }

    /// <summary>
    /// Copies the selected element.
    /// </summary>
    private void btnCopy_Click(object sender, EventArgs e)
    {
        object obj = tvTasks.SelectedNode?.Tag;

        if (obj != null)
        {
            // Cloned at copy time so later edits to the original do not change what is pasted.
            clipboard = ScadaUtils.DeepClone(obj);
            btnPaste.Enabled = true;
        }
    }

    /// <summary>
    /// Pastes the copied or cut element.
    /// </summary>
    private void btnPaste_Click(object sender, EventArgs e)
    {
        if (clipboard is TaskConfig taskConfig)
        {
            // Every paste works on a new clone, so repeated pastes produce independent objects.
            TaskConfig newTaskConfig = ScadaUtils.DeepClone(taskConfig);
            newTaskConfig.TaskOptions.Name += Phrases.CopySuffix;
            // A pasted task gets a fresh ID so it does not duplicate the one it was copied from.
            newTaskConfig.TaskOptions.ID = GetNextTaskID();
            newTaskConfig.Parent = config.Tasks;
            // After the parent is set, the links inside the cloned hierarchy are rebuilt to point
            // at the clone instead of the source objects.
            ScadaUtils.RestoreHierarchy(newTaskConfig);
            TreeNode newNode = CreateGroupNode(newTaskConfig);

            TreeNode taskListNode = tvTasks.Nodes.Cast<TreeNode>().First(node => node.Tag == config.Tasks);
            tvTasks.Insert(taskListNode, newNode, config.Tasks, newTaskConfig);
            tvTasks.SelectedNode = newNode;
            ctrlTask.SetFocus();
            Modified = true;
        }
        else if (clipboard is ReportConfig reportConfig)
        {
            ReportConfig newReportConfig = ScadaUtils.DeepClone(reportConfig);
            newReportConfig.Prefix += Phrases.CopySuffix;
            newReportConfig.Parent = config.Tasks;
            ScadaUtils.RestoreHierarchy(newReportConfig);
            TreeNode newNode = TreeViewExtensions.CreateNode(newReportConfig.Prefix, ChooseNodeImage(newReportConfig), newReportConfig);

            // A report is pasted next to the selected report, or into the selected task; with any
            // other node selected it is not inserted.
            if (tvTasks.SelectedNode?.Tag is ReportConfig)
            {
                tvTasks.Insert(tvTasks.SelectedNode.Parent, newNode);
            }
            else if (tvTasks.SelectedNode?.Tag is TaskConfig)
            {
                tvTasks.Insert(tvTasks.SelectedNode, newNode);
            }

            ctrlReport.SetFocus();
            Modified = true;
        }
    }

    /// <summary>
    /// Runs the form for setting the license information.
    /// </summary>
    private void btnReg_Click(object sender, EventArgs e)
    {
        new FrmReg(appDirs, ProductCode, Phrases.ProductName).ShowDialog();
    }

    /// <summary>
    /// Switches a tree node image after expanding.
    /// </summary>
    private void tvTasks_AfterExpand(object sender, TreeViewEventArgs e)
    {
        if (e.Node.Tag is ReportTypeList)
            e.Node.SetImageKey(ChooseNodeImage(e.Node.Tag, true));

        if (e.Node.Tag is TaskList)
            e.Node.SetImageKey(ChooseNodeImage(e.Node.Tag, true));
    }

    /// <summary>
    /// Switches a tree node image after collapsing.
    /// </summary>
    private void tvTasks_AfterCollapse(object sender, TreeViewEventArgs e)
    {
        if (e.Node.Tag is ReportTypeList)
            e.Node.SetImageKey(ChooseNodeImage(e.Node.Tag, false));

        if (e.Node.Tag is TaskList)
            e.Node.SetImageKey(ChooseNodeImage(e.Node.Tag, false));
    }

    /// <summary>
    /// Selects a control depending on the selected tree node.
    /// </summary>
    private void tvTasks_AfterSelect(object sender, TreeViewEventArgs e)
    {
        object obj = e.Node.Tag;
        HideControls();

        if (obj is GeneralOptions generalOptions)
        {
            ctrlGeneral.GeneralOptions = generalOptions;
            ctrlGeneral.Visible = true;
        }
        else if (obj is AutoReportConfig autoReportConfig)
        {
            ctrlConnection.ConnectionOptions = autoReportConfig.ConnectionOptions;
            ctrlConnection.DbConnectionOptions = autoReportConfig.DbConnectionOptions;
            ctrlConnection.Visible = true;
        }
        else if (obj is ReportTypeConfig reportTypeConfig)
        {
            ctrlReportType.ReportTypeConfig = reportTypeConfig;
            ctrlReportType.Visible = true;
        }
        else if (obj is TaskConfig taskConfig)
        {
            ctrlTask.TaskConfig = taskConfig;
            ctrlTask.Visible = true;
        }
        else if (obj is ReportConfig reportConfig)
        {
            ctrlReport.ReportTypes = config.ReportTypes;
            ctrlReport.ReportConfig = reportConfig;
            ctrlReport.Visible = true;
        }
        else if (obj is LogBox)
        {
            ctrlLog.Visible = true;
        }
        else if (obj is ReportTypeList || obj is TaskList)
        {
            lblHint.Visible = true;
            lblHint.Text = Phrases.SelectChildNode;
        }

        SetButtonsEnabled();
    }

    /// <summary>
    /// Collapses all nodes.
    /// </summary>
    private void miCollapseAll_Click(object sender, EventArgs e)
    {
        if (tvTasks.Nodes.Count > 0)
        {
            // Clearing the selection first keeps a hidden child from staying selected while
            // collapsing; reselecting the first node then shows its panel again.
            tvTasks.SelectedNode = null;
            tvTasks.CollapseAll();
            tvTasks.SelectedNode = tvTasks.Nodes[0];
        }
    }

    /// <summary>
    /// Changes text in the node, so it corresponds to the report or task prefix.
    /// </summary>
    private void ctrl_ObjectChanged(object sender, ObjectChangedEventArgs e)
    {
        if (tvTasks.SelectedNode != null && e.ChangedObject != null)
        {
            if (e.ChangedObject is ReportConfig || e.ChangedObject is TaskConfig)
            {
                // Task and report images reflect the Active flag and the text reflects the name or
                // prefix, so both are refreshed on every change of those objects.
                tvTasks.SelectedNode.SetImageKey(ChooseNodeImage(e.ChangedObject, tvTasks.SelectedNode.IsExpanded));
                tvTasks.SelectedNode.Text = ChooseNodeText(e.ChangedObject);
            }
        }

        // Any change event marks the configuration modified, including changes from panels whose
        // objects have no node text to update.
        Modified = true;
    }

    /// <summary>
    /// Handles the event to refresh the UI.
    /// </summary>
    private void tmrRefresh_Tick(object sender, EventArgs e)
    {
        // refresh the log
        if (ctrlLog.Visible)
            logBox.RefreshFromFile();

        // update the current date and time
        DateTime now = DateTime.Now;
        lblCurDate.Text = now.ToString("d", Locale.Culture);
        lblCurTime.Text = now.ToString("T", Locale.Culture);

        // update the service status
        if (svcContr != null && GetServiceStatus() is ServiceControllerStatus status && status != prevSvcStatus)
        {
            SetServiceStateText(status);
            SetServiceButtonsEnabled(status);
            prevSvcStatus = status;
        }
    }
}
