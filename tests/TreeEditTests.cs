/*
 * Exercises tree editing: copying, cutting and pasting tasks and reports, moving and deleting
 * tasks, and collapsing all nodes. Each test starts from the "Daily" task with ID 3 and its
 * "DayRep" report in the test configuration and acts through toolbar clicks. After btnApply, the
 * test checks the result in the saved configuration.
 */
namespace Scada.AutoReport.Config.Tests;

public class TreeEditTests
{
    [Fact]
    public void CopyPasteTask_GivesIndependentCopyWithNewId()
    {
        using AppDriver app = new();
        app.Select("Tasks", "Daily");
        app.Click("btnCopy");
        // A pasted task gets the suffix "- Copy", an ID one above the highest (Daily is 3, so the
        // copy is 4) and becomes the selected node.
        app.Click("btnPaste");
        TreeNode copyNode = app.Tree.SelectedNode;
        Assert.Equal(("Daily - Copy", "Tasks", "task.png"), (copyNode.Text, copyNode.Parent.Text, copyNode.ImageKey));

        // Renaming the copy leaves Daily's saved name unchanged, and the copy also carries its own
        // DayRep report, which shows that the paste made a separate copy.
        AppDriver.Find<TextBox>(app.Get<Control>("ctrlTask"), "txtName").Text = "Copy";
        Assert.Equal("Copy", copyNode.Text);
        app.Click("btnApply");

        TaskList tasks = AppDriver.LoadSaved().Tasks;
        Assert.Equal([(3, "Daily"), (4, "Copy")], tasks.Select(t => (t.TaskOptions.ID, t.TaskOptions.Name)));
        Assert.Equal("DayRep", tasks[1].Reports.Single().Prefix);
    }

    [Fact]
    public void PasteTask_WithOtherNodeSelected_GoesToEndOfTasks()
    {
        using AppDriver app = new();
        app.Select("Tasks", "Daily");
        app.Click("btnCopy");
        // With a report selected, pasting a task still adds it at the end of Tasks, not under
        // Daily, as the checks below show.
        app.Select("Tasks", "Daily", "DayRep");
        app.Click("btnPaste");
        app.Select("General Options");
        app.Click("btnPaste");

        TreeNode tasksNode = app.Node("Tasks");
        Assert.Equal([3, 4, 5], tasksNode.Nodes.Cast<TreeNode>().Select(n => ((TaskConfig)n.Tag).TaskOptions.ID));
        Assert.Same(tasksNode.LastNode, app.Tree.SelectedNode);
        Assert.Equal(["DayRep"], app.Node("Tasks", "Daily").Nodes.Cast<TreeNode>().Select(n => n.Text));
        app.Click("btnApply");
        Assert.Equal([3, 4, 5], AppDriver.LoadSaved().Tasks.Select(t => t.TaskOptions.ID));
    }

    [Fact]
    public void CutPasteReport_MovesItToAnotherTask()
    {
        using AppDriver app = new();
        app.Select("Tasks", "Daily", "DayRep");
        // Cut removes the report from the tree at once, and pasting it adds "- Copy" to its prefix
        // just as a copy would.
        app.Click("btnCut");
        Assert.Empty(app.Node("Tasks", "Daily").Nodes);
        app.Click("btnAddTask");
        app.Click("btnPaste");
        TreeNode reportNode = app.Tree.SelectedNode;
        Assert.Equal(("DayRep - Copy", "Task 4", "report.png"),
            (reportNode.Text, reportNode.Parent.Text, reportNode.ImageKey));
        app.Click("btnApply");

        TaskList tasks = AppDriver.LoadSaved().Tasks;
        Assert.Empty(tasks[0].Reports);
        Assert.Equal("DayRep - Copy", tasks[1].Reports.Single().Prefix);
    }

    [Fact]
    public void MoveAndDelete_AtListEnds()
    {
        using AppDriver app = new();
        // The new task is added after Daily and selected, so only move up is enabled.
        app.Click("btnAddTask");
        ToolStripButton btnMoveUp = app.Get<ToolStripButton>("btnMoveUp");
        ToolStripButton btnMoveDown = app.Get<ToolStripButton>("btnMoveDown");
        Assert.Equal((true, false), (btnMoveUp.Enabled, btnMoveDown.Enabled));

        app.Click("btnMoveUp");
        Assert.Equal(["Task 4", "Daily"], app.Node("Tasks").Nodes.Cast<TreeNode>().Select(n => n.Text));
        Assert.Equal("Task 4", app.Tree.SelectedNode.Text);
        // At the top of the list move up is disabled and move down is enabled.
        Assert.Equal((false, true), (btnMoveUp.Enabled, btnMoveDown.Enabled));

        app.Select("Tasks", "Daily");
        app.Click("btnDelete");
        app.Click("btnApply");
        Assert.Equal(["Task 4"], AppDriver.LoadSaved().Tasks.Select(t => t.TaskOptions.Name));
    }

    [Fact]
    public void CollapseAll_CollapsesAndSelectsFirstNode()
    {
        using AppDriver app = new();
        app.Select("Tasks", "Daily", "DayRep");
        app.Get<ToolStripMenuItem>("miCollapseAll").PerformClick();

        Assert.DoesNotContain(app.Tree.Nodes.Cast<TreeNode>(), n => n.IsExpanded && n.Nodes.Count > 0);
        Assert.Same(app.Tree.Nodes[0], app.Tree.SelectedNode);
        // Collapsing switches the Tasks node image to the closed folder.
        Assert.Equal("folder_closed.png", app.Node("Tasks").ImageKey);
    }
}
