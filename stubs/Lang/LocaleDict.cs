// Stand-in for the outside library's LocaleDict: a dictionary of phrases.
namespace Scada.Lang;

/// <summary>
/// Represents a dictionary of phrases.
/// <para>Представляет словарь фраз.</para>
/// </summary>
public class LocaleDict
{
    /// <summary>
    /// Initializes a new instance of the class.
    /// </summary>
    public LocaleDict(string key)
    {
        Key = key;
        Phrases = new();
    }


    /// <summary>
    /// Gets the dictionary key.
    /// </summary>
    public string Key { get; }

    /// <summary>
    /// Gets the phrases accessed by their keys.
    /// </summary>
    public Dictionary<string, string> Phrases { get; }

    /// <summary>
    /// Gets the phrase by its key, or a text showing that the phrase is missing.
    /// </summary>
    public string this[string key] => Phrases.TryGetValue(key, out string phrase) ? phrase : $"[{Key}.{key}]";
}
