using Scada.Forms;
using Scada.Forms.Controls;
using System.Text;
using System.Xml;

namespace Scada.AutoReport.Config.Forms;

/// <summary>
/// Represents a form for registering the product.
/// <para>Представляет форму для регистрации продукта.</para>
/// </summary>
public partial class FrmReg : Form
{
    /// <summary>
    /// The first line of this file in the log directory is shown as the computer code the
    /// registration key is tied to.
    /// </summary>
    private const string CompCodeFileName = "CompCode.txt";

    private readonly AppDirs appDirs;     // application directories
    private readonly string regKeyFileName;  // the registration key file name


    /// <summary>
    /// Initializes a new instance of the <see cref="FrmReg"/> class.
    /// </summary>
    public FrmReg()
    {
        InitializeComponent();
    }

    /// <summary>
    /// Initializes a new instance of the <see cref="FrmReg"/> class.
    /// </summary>
    public FrmReg(AppDirs appDirs, string productCode, string productName)
        : this()
    {
        this.appDirs = appDirs ?? throw new ArgumentNullException(nameof(appDirs));
        // For example, product code "ABC" gives ABC_Reg.xml in the configuration directory.
        regKeyFileName = Path.Combine(appDirs.ConfigDir, productCode + "_Reg.xml");
        ctrlRegistration.ProductName = productName;
        ctrlRegistration.ProductCode = productCode;
    }

    /// <summary>
    /// Loads the computer code from the log directory.
    /// <para>Загружает компьютерный код из каталога журналов.</para>
    /// </summary>
    private void LoadCompCode()
    {
        try
        {
            var compCodeFileName = Path.Combine(appDirs.LogDir, CompCodeFileName);

            // A missing file is raised as an exception so that its message appears in the computer
            // code field instead of an error dialog.
            if (!File.Exists(compCodeFileName))
                throw new FileNotFoundException(string.Format(Phrases.KeyFileNotFound, compCodeFileName));

            using FileStream stream = new(compCodeFileName, FileMode.Open, FileAccess.Read, FileShare.ReadWrite);
            using StreamReader reader = new(stream, Encoding.UTF8);
            // Only the first line is used. An empty file gives null.
            ctrlRegistration.ComputerCode = reader.ReadLine();
        }
        catch (Exception ex)
        {
            // display error
            ctrlRegistration.ComputerCode = ex.Message;
        }
    }

    /// <summary>
    /// Loads the registration key.
    /// <para>Загружает ключ регистрации.</para>
    /// </summary>
    private void LoadRegKey()
    {
        try
        {
            // If the key file is missing, the key field keeps its current value and no error is
            // shown.
            if (File.Exists(regKeyFileName))
            {
                XmlDocument xmlDoc = new();
                xmlDoc.Load(regKeyFileName);
                // A file whose root element is not RegKey loads as an empty key rather than as an
                // error.
                ctrlRegistration.RegistrationKey = xmlDoc.DocumentElement.Name == "RegKey" ?
                    xmlDoc.DocumentElement.InnerText.Trim() : "";
            }
        }
        catch (Exception ex)
        {
            ScadaUiUtils.ShowError(ScadaUtils.BuildErrorMessage(ex, Phrases.LoadRegKeyError));
        }
    }

    /// <summary>
    /// Save the registration key.
    /// <para>Сохраняет ключ регистрации.</para>
    /// </summary>
    private bool SaveRegKey()
    {
        try
        {
            XmlDocument xmlDoc = new();
            XmlDeclaration xmlDecl = xmlDoc.CreateXmlDeclaration("1.0", "utf-8", null);
            xmlDoc.AppendChild(xmlDecl);
            XmlElement rootElem = xmlDoc.CreateElement("RegKey");
            xmlDoc.AppendChild(rootElem);
            // The key is trimmed so the saved text matches what LoadRegKey reads back. An existing
            // file is overwritten.
            rootElem.InnerText = ctrlRegistration.RegistrationKey.Trim();
            xmlDoc.Save(regKeyFileName);
            return true;
        }
        catch (Exception ex)
        {
            ScadaUiUtils.ShowError(ScadaUtils.BuildErrorMessage(ex, Phrases.SaveRegKeyError));
            // Returning false keeps the dialog open so the user can retry or cancel.
            return false;
        }
    }


    private void FrmReg_Load(object sender, EventArgs e)
    {
        FormTranslator.Translate(this, GetType().FullName);
        FormTranslator.Translate(ctrlRegistration, ctrlRegistration.GetType().FullName);

        LoadRegKey();
        LoadCompCode();
        ctrlRegistration.SetFocus();
    }

    private void ctrlRegistration_RefreshCompCode(object sender, EventArgs e)
    {
        LoadCompCode();
    }

    private void btnSave_Click(object sender, EventArgs e)
    {
        if (SaveRegKey())
        {
            // Set only after a successful save, so a failed save never closes the dialog with OK.
            DialogResult = DialogResult.OK;
        }
    }
}
