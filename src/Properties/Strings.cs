/*
 * Fixed German texts for the parameter filter configuration: the Excel dialog filter and titles,
 * the names of the master and default filters, a column heading and parts of the XML error
 * messages.
 */
namespace DradeTo.Properties
{
    /// <summary>
    /// Texte der Parameterfilter-Konfiguration
    /// </summary>
    internal static class Strings
    {
        internal static string FilterNotDeletable { get { return "Der Standardfilter kann nicht gelöscht werden."; } }
        internal static string ExcelExportFilter { get { return "Excel-Arbeitsmappe (*.xlsx)|*.xlsx"; } }
        internal static string ExcelExportTitle { get { return "Parameterfilter nach Excel exportieren"; } }
        internal static string ExcelImportTitle { get { return "Parameterfilter aus Excel importieren"; } }
        internal static string MasterFilterName { get { return "Parameterfilter"; } }
        internal static string TemplateFilterName { get { return "Standard"; } }
        internal static string TColname { get { return "Parametername"; } }
        /// <summary>
        /// Ends in a space, and the last entry starts with a full stop and a line break, so a file
        /// path placed between them completes one message.
        /// </summary>
        internal static string XMLImportTitle { get { return "Die Parameterfilter konnten nicht gelesen werden aus "; } }
        internal static string XMLExportTitle { get { return "Die Parameterfilter konnten nicht gespeichert werden in "; } }
        internal static string XMLDatenErrTitel { get { return ".\nBitte die Datei prüfen."; } }
    }
}
