// Stand-in for the outside library's TreeViewExtensions: edits a tree and its configuration together.
using System.Collections;

namespace Scada.Forms;

/// <summary>
/// Specifies how a tree node is moved.
/// <para>Задаёт, как перемещается узел дерева.</para>
/// </summary>
public enum TreeNodeBehavior
{
    /// <summary>
    /// The node swaps places with its sibling.
    /// </summary>
    Swap
}

/// <summary>
/// Provides extensions to the tree view and its nodes.
/// <para>Предоставляет расширения для дерева и его узлов.</para>
/// </summary>
public static class TreeViewExtensions
{
    /// <summary>
    /// Creates a tree node for the object with the specified image.
    /// </summary>
    public static TreeNode CreateNode(object tag, string imageKey)
    {
        return CreateNode("", imageKey, tag);
    }

    /// <summary>
    /// Creates a tree node with the specified text, image and object.
    /// </summary>
    public static TreeNode CreateNode(string text, string imageKey, object tag)
    {
        return new TreeNode(text) { ImageKey = imageKey, SelectedImageKey = imageKey, Tag = tag };
    }

    /// <summary>
    /// Sets the image and the selected image of the node.
    /// </summary>
    public static void SetImageKey(this TreeNode treeNode, string imageKey)
    {
        treeNode.ImageKey = treeNode.SelectedImageKey = imageKey;
    }

    /// <summary>
    /// Finds the node or its nearest ancestor whose object is of the specified type.
    /// </summary>
    public static TreeNode FindClosest(this TreeNode treeNode, Type tagType)
    {
        while (treeNode != null && !tagType.IsInstanceOfType(treeNode.Tag))
        {
            treeNode = treeNode.Parent;
        }

        return treeNode;
    }

    /// <summary>
    /// Gets the top ancestor of the node, or the node itself at the top level.
    /// </summary>
    public static TreeNode GetTopParentNode(this TreeNode treeNode)
    {
        while (treeNode.Parent != null)
        {
            treeNode = treeNode.Parent;
        }

        return treeNode;
    }

    /// <summary>
    /// Finds the first node of the subtree whose object is of the specified type.
    /// </summary>
    public static TreeNode FindFirst(this TreeNode treeNode, Type tagType)
    {
        if (tagType.IsInstanceOfType(treeNode.Tag))
            return treeNode;

        foreach (TreeNode childNode in treeNode.Nodes)
        {
            if (childNode.FindFirst(tagType) is TreeNode foundNode)
                return foundNode;
        }

        return null;
    }

    /// <summary>
    /// Inserts the node and its object into the parent node and its object, then selects the node.
    /// </summary>
    public static void Insert(this TreeView treeView, TreeNode parentNode, TreeNode treeNode)
    {
        if (parentNode?.Tag is ITreeNode parentObj)
            treeView.Insert(parentNode, treeNode, parentObj.Children, treeNode.Tag);
    }

    /// <summary>
    /// Inserts the node under the parent node and the object into the list after the selected node,
    /// or at the end, then selects the node.
    /// </summary>
    public static void Insert(this TreeView treeView, TreeNode parentNode, TreeNode treeNode, IList list, object obj)
    {
        TreeNodeCollection nodes = parentNode == null ? treeView.Nodes : parentNode.Nodes;
        TreeNode selectedNode = treeView.SelectedNode;
        int index = selectedNode != null && selectedNode.Parent == parentNode ? selectedNode.Index + 1 : nodes.Count;

        list.Insert(Math.Min(index, list.Count), obj);
        nodes.Insert(index, treeNode);

        if (obj is ITreeNode childObj && parentNode?.Tag is ITreeNode parentObj && parentObj.Children == list)
            childObj.Parent = parentObj;

        treeView.SelectedNode = treeNode;
    }

    /// <summary>
    /// Removes the selected node and its object from the parent's list.
    /// </summary>
    public static void RemoveSelectedNode(this TreeView treeView)
    {
        if (treeView.SelectedNode is TreeNode selectedNode)
        {
            GetList(selectedNode)?.Remove(selectedNode.Tag);
            selectedNode.Remove();
        }
    }

    /// <summary>
    /// Moves the selected node up by swapping it with the previous sibling.
    /// </summary>
    public static void MoveUpSelectedNode(this TreeView treeView, TreeNodeBehavior behavior)
    {
        if (treeView.MoveUpSelectedNodeIsEnabled(behavior))
            Swap(treeView, treeView.SelectedNode.PrevNode, treeView.SelectedNode);
    }

    /// <summary>
    /// Moves the selected node down by swapping it with the next sibling.
    /// </summary>
    public static void MoveDownSelectedNode(this TreeView treeView, TreeNodeBehavior behavior)
    {
        if (treeView.MoveDownSelectedNodeIsEnabled(behavior))
            Swap(treeView, treeView.SelectedNode, treeView.SelectedNode.NextNode);
    }

    /// <summary>
    /// Checks whether the selected node can move up.
    /// </summary>
    public static bool MoveUpSelectedNodeIsEnabled(this TreeView treeView, TreeNodeBehavior behavior)
    {
        return treeView.SelectedNode?.PrevNode != null;
    }

    /// <summary>
    /// Checks whether the selected node can move down.
    /// </summary>
    public static bool MoveDownSelectedNodeIsEnabled(this TreeView treeView, TreeNodeBehavior behavior)
    {
        return treeView.SelectedNode?.NextNode != null;
    }

    /// <summary>
    /// Gets the list that holds the object of the node.
    /// </summary>
    private static IList GetList(TreeNode treeNode)
    {
        return (treeNode.Parent?.Tag as ITreeNode)?.Children;
    }

    /// <summary>
    /// Swaps the adjacent nodes and their objects, keeping the selection.
    /// </summary>
    private static void Swap(TreeView treeView, TreeNode upperNode, TreeNode lowerNode)
    {
        TreeNode selectedNode = treeView.SelectedNode;
        IList list = GetList(upperNode);

        if (list != null)
        {
            int upperIndex = list.IndexOf(upperNode.Tag);
            int lowerIndex = list.IndexOf(lowerNode.Tag);

            if (upperIndex >= 0 && lowerIndex >= 0)
            {
                list[upperIndex] = lowerNode.Tag;
                list[lowerIndex] = upperNode.Tag;
            }
        }

        TreeNodeCollection nodes = upperNode.Parent == null ? treeView.Nodes : upperNode.Parent.Nodes;
        int index = upperNode.Index;
        treeView.BeginUpdate();
        lowerNode.Remove();
        nodes.Insert(index, lowerNode);
        treeView.EndUpdate();
        treeView.SelectedNode = selectedNode;
    }
}
