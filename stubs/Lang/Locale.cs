// Stand-in for the outside library's Locale: the culture and the loaded dictionaries.
using System.Globalization;
using System.Xml;

namespace Scada.Lang;

/// <summary>
/// Provides the culture and the dictionaries of the application.
/// <para>Предоставляет культуру и словари приложения.</para>
/// </summary>
public static class Locale
{
    /// <summary>
    /// The name of the English culture, the one the dictionaries ship in.
    /// </summary>
    private const string EnglishCultureName = "en-GB";

    /// <summary>
    /// The loaded dictionaries accessed by their keys.
    /// </summary>
    private static readonly Dictionary<string, LocaleDict> dictionaries = new();


    /// <summary>
    /// Gets the current culture.
    /// </summary>
    public static CultureInfo Culture { get; private set; } = CultureInfo.GetCultureInfo(EnglishCultureName);


    /// <summary>
    /// Sets the English culture.
    /// </summary>
    public static void SetCultureToEnglish()
    {
        SetCulture(EnglishCultureName);
    }

    /// <summary>
    /// Sets the default culture.
    /// </summary>
    public static void SetCultureToDefault()
    {
        SetCultureToEnglish();
    }

    /// <summary>
    /// Sets the culture by its name; an empty name gives the default culture.
    /// </summary>
    public static void SetCulture(string cultureName)
    {
        Culture = string.IsNullOrEmpty(cultureName)
            ? CultureInfo.GetCultureInfo(EnglishCultureName)
            : CultureInfo.GetCultureInfo(cultureName);
        Thread.CurrentThread.CurrentCulture = Culture;
        Thread.CurrentThread.CurrentUICulture = Culture;
    }

    /// <summary>
    /// Loads the dictionaries of the file named by the prefix and the current culture.
    /// </summary>
    public static bool LoadDictionaries(string langDir, string fileNamePrefix, out string errMsg)
    {
        string fileName = Path.Combine(langDir, fileNamePrefix + "." + Culture.Name + ".xml");

        try
        {
            if (!File.Exists(fileName))
                throw new FileNotFoundException("Dictionary file not found: " + fileName);

            XmlDocument xmlDoc = new();
            xmlDoc.Load(fileName);

            foreach (XmlElement dictElem in xmlDoc.DocumentElement.SelectNodes("Dictionary"))
            {
                LocaleDict dict = new(dictElem.GetAttribute("key"));

                foreach (XmlElement phraseElem in dictElem.SelectNodes("Phrase"))
                {
                    dict.Phrases[phraseElem.GetAttribute("key")] = phraseElem.InnerText;
                }

                dictionaries[dict.Key] = dict;
            }

            errMsg = "";
            return true;
        }
        catch (Exception ex)
        {
            errMsg = ScadaUtils.BuildErrorMessage(ex, "Error loading dictionaries");
            return false;
        }
    }

    /// <summary>
    /// Gets the dictionary by its key, or an empty dictionary if it is not loaded.
    /// </summary>
    public static LocaleDict GetDictionary(string key)
    {
        return dictionaries.TryGetValue(key, out LocaleDict dict) ? dict : new LocaleDict(key);
    }
}
