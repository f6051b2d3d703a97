// Stand-in for the outside library's ScadaUiUtils: the user interface helpers the configurator calls.
using Scada.Lang;

namespace Scada.Forms;

/// <summary>
/// The class provides helper methods for the user interface.
/// <para>Класс, предоставляющий вспомогательные методы для пользовательского интерфейса.</para>
/// </summary>
public static class ScadaUiUtils
{
    /// <summary>
    /// Shows an error message box.
    /// </summary>
    public static void ShowError(string text)
    {
        MessageBox.Show(text, CommonPhrases.ErrorCaption, MessageBoxButtons.OK, MessageBoxIcon.Error);
    }
}
