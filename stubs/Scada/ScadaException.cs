// Stand-in for the outside library's ScadaException.
namespace Scada;

/// <summary>
/// Represents an exception raised by the system.
/// <para>Представляет исключение, вызванное системой.</para>
/// </summary>
public class ScadaException : Exception
{
    /// <summary>
    /// Initializes a new instance of the class with the specified message.
    /// </summary>
    public ScadaException(string message)
        : base(message)
    {
    }
}
