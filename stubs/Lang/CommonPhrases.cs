// Stand-in for the outside library's CommonPhrases: the phrases that all applications share.
namespace Scada.Lang;

/// <summary>
/// The phrases used by all applications.
/// <para>Фразы, используемые всеми приложениями.</para>
/// </summary>
public static class CommonPhrases
{
    /// <summary>
    /// Gets the caption of an error message.
    /// </summary>
    public static string ErrorCaption { get; private set; } = "Error";

    /// <summary>
    /// Gets the caption of a question.
    /// </summary>
    public static string QuestionCaption { get; private set; } = "Question";


    /// <summary>
    /// Initializes the phrases from the common dictionary.
    /// </summary>
    public static void Init()
    {
        LocaleDict dict = Locale.GetDictionary("Scada.Lang.CommonPhrases");
        ErrorCaption = dict["ErrorCaption"];
        QuestionCaption = dict["QuestionCaption"];
    }
}
