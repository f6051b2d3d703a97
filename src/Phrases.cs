/*
 * Holds the configurator's user-interface texts as static string properties that stay null until
 * Init fills them from the current locale. Init reads two locale dictionaries, one for the main
 * form and one for the registration form. It copies each entry into the property of the same name.
 * Any code that shows these texts must run after Init, because the setters are private and nothing
 * else assigns them.
 */
namespace Scada.AutoReport.Config
{
    /// <summary>
    /// Local phrases.
    /// <para>Локальные фразы.</para>
    /// </summary>
    internal class Phrases
    {
        // FrmMain
        public static string ProductName { get; private set; }
        public static string GeneralOptionsNode { get; private set; }
        public static string ConnectionOptionsNode { get; private set; }
        public static string ReportTypesNode { get; private set; }
        public static string ReportName { get; private set; }
        public static string TaskNode { get; private set; }
        public static string TaskName { get; private set; }
        public static string LogNode { get; private set; }
        public static string CopySuffix { get; private set; }
        public static string SelectChildNode { get; private set; }
        public static string AddReportError { get; private set; }
        public static string SaveConfigConfirm { get; private set; }
        /// <summary>
        /// ServiceState and the six state texts after it give one caption per service state.
        /// NotInstalledSvcState is added for a service that cannot be found.
        /// </summary>
        public static string ServiceState { get; private set; }
        public static string ContinuePendingSvcState { get; private set; }
        public static string PausedSvcState { get; private set; }
        public static string RunningSvcState { get; private set; }
        public static string StartPendingSvcState { get; private set; }
        public static string StoppedSvcState { get; private set; }
        public static string StopPendingSvcState { get; private set; }
        public static string NotInstalledSvcState { get; private set; }
        public static string ServiceControlError { get; private set; }

        // FrmReg
        public static string LoadRegKeyError { get; private set; }
        /// <summary>
        /// The registration-form texts are grouped apart because they come from a different
        /// dictionary than the ones above.
        /// </summary>
        public static string SaveRegKeyError { get; private set; }
        public static string KeyFileNotFound { get; private set; }


        /// <summary>
        /// Initialize phrases.
        /// </summary>
        public static void Init()
        {
            // The dictionary name and every key are fixed strings. A renamed form or key in the
            // locale files must be matched here, and each key is spelled exactly like the property
            // it fills.
            Scada.Lang.LocaleDict dict = Scada.Lang.Locale.GetDictionary("Scada.AutoReport.Config.Forms.FrmMain");
            ProductName = dict["ProductName"];
            GeneralOptionsNode = dict["GeneralOptionsNode"];
            ConnectionOptionsNode = dict["ConnectionOptionsNode"];
            ReportTypesNode = dict["ReportTypesNode"];
            ReportName = dict["ReportName"];
            TaskNode = dict["TaskNode"];
            TaskName = dict["TaskName"];
            LogNode = dict["LogNode"];
            CopySuffix = dict["CopySuffix"];
            SelectChildNode = dict["SelectChildNode"];
            AddReportError = dict["AddReportError"];
            SaveConfigConfirm = dict["SaveConfigConfirm"];
            ServiceState = dict["ServiceState"];
            ContinuePendingSvcState = dict["ContinuePendingSvcState"];
            PausedSvcState = dict["PausedSvcState"];
            RunningSvcState = dict["RunningSvcState"];
            StartPendingSvcState = dict["StartPendingSvcState"];
            StoppedSvcState = dict["StoppedSvcState"];
            StopPendingSvcState = dict["StopPendingSvcState"];
            NotInstalledSvcState = dict["NotInstalledSvcState"];
            ServiceControlError = dict["ServiceControlError"];

            // The registration texts are loaded under their own dictionary name rather than read
            // from the main form's dictionary.
            Scada.Lang.LocaleDict dictReg = Scada.Lang.Locale.GetDictionary("Scada.AutoReport.Config.Forms.FrmReg");
            LoadRegKeyError = dictReg["LoadRegKeyError"];
            SaveRegKeyError = dictReg["SaveRegKeyError"];
            KeyFileNotFound = dictReg["KeyFileNotFound"];
        }
    }
}
