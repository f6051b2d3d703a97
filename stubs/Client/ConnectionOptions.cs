// Stand-in for the outside library's ConnectionOptions: the options of a server connection.
namespace Scada.Client;

/// <summary>
/// Represents the options of a connection to the server.
/// <para>Представляет параметры подключения к серверу.</para>
/// </summary>
[Serializable]
public class ConnectionOptions
{
    /// <summary>
    /// Gets or sets the connection name.
    /// </summary>
    public string Name { get; set; } = "";

    /// <summary>
    /// Gets or sets the server host.
    /// </summary>
    public string Host { get; set; } = "";

    /// <summary>
    /// Gets or sets the server port.
    /// </summary>
    public int Port { get; set; }

    /// <summary>
    /// Gets or sets the user name.
    /// </summary>
    public string Username { get; set; } = "";

    /// <summary>
    /// Gets or sets the user password.
    /// </summary>
    public string Password { get; set; } = "";

    /// <summary>
    /// Gets or sets the instance name.
    /// </summary>
    public string Instance { get; set; } = "";
}
