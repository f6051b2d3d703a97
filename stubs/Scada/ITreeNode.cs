// Stand-in for the outside library's interface of a configuration hierarchy node.
using System.Collections;

namespace Scada;

/// <summary>
/// Represents a node of a configuration hierarchy.
/// <para>Представляет узел иерархии конфигурации.</para>
/// </summary>
public interface ITreeNode
{
    /// <summary>
    /// Gets or sets the parent node.
    /// </summary>
    ITreeNode Parent { get; set; }

    /// <summary>
    /// Gets the child nodes, or null for a leaf.
    /// </summary>
    IList Children { get; }
}
