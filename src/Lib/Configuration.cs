/*
 * Gives the paths of the favorites and filter XML files, both kept in a DradeTo\ITParameterBrowser
 * folder under the user's roaming application data.
 */
using System;
using System.IO;

namespace DradeTo.Lib
{
    /// <summary>
    /// Ablageorte der Favoriten- und Filterdateien im Anwendungsdatenordner des Benutzers
    /// </summary>
    public static class Configuration
    {
        public static string ParamFavDatei
        {
            get { return Path.Combine(Ordner, "Parameterfavoriten.xml"); }
        }

        public static string ParamFilterDatei
        {
            get { return Path.Combine(Ordner, "Parameterfilter.xml"); }
        }

        private static string Ordner
        {
            get
            {
                string ordner = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), "DradeTo", "ITParameterBrowser");
                // Each read of either path creates the folder if needed, so callers can write the
                // file without checking first. CreateDirectory does nothing when the folder
                // exists.
                Directory.CreateDirectory(ordner);
                return ordner;
            }
        }
    }
}
