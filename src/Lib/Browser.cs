using System;
using System.Diagnostics;

namespace DradeTo.Lib
{
    /// <summary>
    /// öffnet eine Internetadresse im Standardbrowser. Unter Linux (Mono) direkt über xdg-open:
    /// dort öffnet der Start über die Shell (UseShellExecute) keine Adressen.
    /// </summary>
    public static class Browser
    {
        public static void Öffnen(string adresse)
        {
            if (Environment.OSVersion.Platform == PlatformID.Unix)
            {
                Process.Start("xdg-open", adresse);
            }
            else
            {
                Process.Start(new ProcessStartInfo(adresse) { UseShellExecute = true });
            }
        }
    }
}
