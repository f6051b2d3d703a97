// Stand-in for the outside library's ScadaUtils: the utility methods the configurator calls.
using System.Runtime.Serialization.Formatters.Binary;

namespace Scada;

/// <summary>
/// The class provides helper methods for the whole system.
/// <para>Класс, предоставляющий вспомогательные методы для всей системы.</para>
/// </summary>
public static class ScadaUtils
{
    /// <summary>
    /// Makes a deep copy of the serializable object that shares no object with the source.
    /// </summary>
    public static T DeepClone<T>(T obj)
    {
        using MemoryStream stream = new();
        BinaryFormatter formatter = new();
        formatter.Serialize(stream, obj);
        stream.Position = 0;
        return (T)formatter.Deserialize(stream);
    }

    /// <summary>
    /// Sets the parent of each child node to its holder, recursively.
    /// </summary>
    public static void RestoreHierarchy(ITreeNode treeNode)
    {
        if (treeNode?.Children == null)
            return;

        foreach (ITreeNode childNode in treeNode.Children)
        {
            childNode.Parent = treeNode;
            RestoreHierarchy(childNode);
        }
    }

    /// <summary>
    /// Builds an error message from the specified text followed by the exception message.
    /// </summary>
    public static string BuildErrorMessage(Exception ex, string text)
    {
        return string.IsNullOrEmpty(text) ? ex.Message : text + ":" + Environment.NewLine + ex.Message;
    }

    /// <summary>
    /// Ends the directory path with one directory separator.
    /// </summary>
    public static string NormalDir(string path)
    {
        path = path?.Trim() ?? "";
        return path == "" ? "" : path.TrimEnd('\\', '/') + Path.DirectorySeparatorChar;
    }
}
