// Stand-in for the outside library's DbConnectionOptions: the options of a database connection.
namespace Scada.Dbms;

/// <summary>
/// Represents the options of a database connection.
/// <para>Представляет параметры подключения к базе данных.</para>
/// </summary>
[Serializable]
public class DbConnectionOptions
{
    /// <summary>
    /// Gets or sets the connection name.
    /// </summary>
    public string Name { get; set; } = "";

    /// <summary>
    /// Gets or sets the DBMS name.
    /// </summary>
    public string DBMS { get; set; } = "";

    /// <summary>
    /// Gets or sets the server.
    /// </summary>
    public string Server { get; set; } = "";

    /// <summary>
    /// Gets or sets the database name.
    /// </summary>
    public string Database { get; set; } = "";

    /// <summary>
    /// Gets or sets the user name.
    /// </summary>
    public string Username { get; set; } = "";

    /// <summary>
    /// Gets or sets the user password.
    /// </summary>
    public string Password { get; set; } = "";

    /// <summary>
    /// Gets or sets the connection string that takes precedence over the other options.
    /// </summary>
    public string ConnectionString { get; set; } = "";
}
