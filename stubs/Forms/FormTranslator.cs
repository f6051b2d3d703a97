// Stand-in for the outside library's FormTranslator: sets control texts from a dictionary.
using Scada.Lang;

namespace Scada.Forms;

/// <summary>
/// Represents the options of translating a form.
/// <para>Представляет параметры перевода формы.</para>
/// </summary>
public class FormTranslatorOptions
{
    /// <summary>
    /// Gets or sets the context menus to translate.
    /// </summary>
    public ContextMenuStrip[] ContextMenus { get; set; } = [];

    /// <summary>
    /// Gets or sets a value indicating whether nested user controls are skipped.
    /// </summary>
    public bool SkipUserControls { get; set; } = true;
}

/// <summary>
/// Translates forms and controls using dictionaries.
/// <para>Переводит формы и элементы управления, используя словари.</para>
/// </summary>
public static class FormTranslator
{
    /// <summary>
    /// Sets the texts of the control's elements whose names are keys of the named dictionary.
    /// </summary>
    public static void Translate(Control control, string dictName, FormTranslatorOptions options = null)
    {
        LocaleDict dict = Locale.GetDictionary(dictName);
        options ??= new FormTranslatorOptions();
        TranslateControls(control.Controls, dict, options);

        foreach (ContextMenuStrip contextMenu in options.ContextMenus)
        {
            TranslateItems(contextMenu.Items, dict);
        }
    }

    /// <summary>
    /// Translates the controls recursively.
    /// </summary>
    private static void TranslateControls(Control.ControlCollection controls, LocaleDict dict,
        FormTranslatorOptions options)
    {
        foreach (Control control in controls)
        {
            if (dict.Phrases.TryGetValue(control.Name, out string text))
                control.Text = text;

            if (control is ToolStrip toolStrip)
                TranslateItems(toolStrip.Items, dict);
            else if (control is ListView listView)
            {
                foreach (ColumnHeader column in listView.Columns)
                {
                    if (dict.Phrases.TryGetValue(column.Name, out text))
                        column.Text = text;
                }
            }

            if (!(control is UserControl && options.SkipUserControls))
                TranslateControls(control.Controls, dict, options);
        }
    }

    /// <summary>
    /// Translates the tool strip items recursively.
    /// </summary>
    private static void TranslateItems(ToolStripItemCollection items, LocaleDict dict)
    {
        foreach (ToolStripItem item in items)
        {
            if (dict.Phrases.TryGetValue(item.Name, out string text))
                item.Text = text;

            if (item is ToolStripDropDownItem dropDownItem)
                TranslateItems(dropDownItem.DropDownItems, dict);
        }
    }
}
