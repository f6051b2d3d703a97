// Stand-in for the outside library's ObjectChangedEventArgs and TreeUpdateTypes.
namespace Scada.Forms;

/// <summary>
/// Provides data for the event of changing an object.
/// <para>Предоставляет данные для события изменения объекта.</para>
/// </summary>
public class ObjectChangedEventArgs : EventArgs
{
    /// <summary>
    /// Initializes a new instance of the class.
    /// </summary>
    public ObjectChangedEventArgs(object changedObject, object changeArgument)
    {
        ChangedObject = changedObject;
        ChangeArgument = changeArgument;
    }


    /// <summary>
    /// Gets the changed object.
    /// </summary>
    public object ChangedObject { get; }

    /// <summary>
    /// Gets the argument that describes the change.
    /// </summary>
    public object ChangeArgument { get; }
}

/// <summary>
/// Specifies how a tree is updated after an object changes.
/// <para>Задаёт, как обновляется дерево после изменения объекта.</para>
/// </summary>
public enum TreeUpdateTypes
{
    /// <summary>
    /// The tree is not updated.
    /// </summary>
    None,

    /// <summary>
    /// The current node is updated.
    /// </summary>
    CurrentNode
}
