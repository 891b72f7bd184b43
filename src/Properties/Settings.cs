/*
 * Holds the add-in's user settings on top of ApplicationSettingsBase. Each property reads and
 * writes the entry of the same name through the base indexer. Its attribute gives the scope and a
 * default as a string, which the settings system converts to the property's type. Changes stay in
 * memory until they are saved, and one synchronized instance is shared through Default.
 */
using System.Configuration;
using System.Drawing;

namespace DradeTo.Properties
{
    /// <summary>
    /// Benutzereinstellungen des Add-ins, werden mit Save() dauerhaft gespeichert
    /// </summary>
    internal sealed class Settings : ApplicationSettingsBase
    {
        /// <summary>
        /// Synchronized wraps the instance so that access from several threads is locked. Callers
        /// should use Default rather than creating their own Settings, which would hold a separate
        /// copy of the values.
        /// </summary>
        private static readonly Settings defaultInstance = (Settings)Synchronized(new Settings());

        public static Settings Default
        {
            // Default returns the same instance every time; it is created when the class is first
            // touched.
            get { return defaultInstance; }
        }

        //Auswahl
        [UserScopedSetting, DefaultSettingValue("True")]
        public bool Einzelauswahl { get { return (bool)this["Einzelauswahl"]; } set { this["Einzelauswahl"] = value; } }

        /// <summary>
        /// The string passed to this[...] must equal the property name, because the settings system
        /// registers each setting under its property name. A mismatch throws
        /// SettingsPropertyNotFoundException when read.
        /// </summary>
        [UserScopedSetting, DefaultSettingValue("False")]
        public bool RekursivBeiMehrfachauswahl { get { return (bool)this["RekursivBeiMehrfachauswahl"]; } set { this["RekursivBeiMehrfachauswahl"] = value; } }

        /// <summary>
        /// User-scoped values are read from and saved to the per-user configuration file, so each
        /// Windows user keeps their own choices.
        /// </summary>
        [UserScopedSetting, DefaultSettingValue("False")]
        public bool SpeichernUnterUndErsetzen { get { return (bool)this["SpeichernUnterUndErsetzen"]; } set { this["SpeichernUnterUndErsetzen"] = value; } }

        //Anzeige
        [UserScopedSetting, DefaultSettingValue("True")]
        public bool DateinameInListeZeigen { get { return (bool)this["DateinameInListeZeigen"]; } set { this["DateinameInListeZeigen"] = value; } }

        /// <summary>
        /// Bool defaults are the strings True and False, which the settings system converts to bool
        /// before the (bool) cast sees them.
        /// </summary>
        [UserScopedSetting, DefaultSettingValue("True")]
        public bool Umbenannteparam { get { return (bool)this["Umbenannteparam"]; } set { this["Umbenannteparam"] = value; } }

        [UserScopedSetting, DefaultSettingValue("True")]
        public bool Benutzerparam { get { return (bool)this["Benutzerparam"]; } set { this["Benutzerparam"] = value; } }

        [UserScopedSetting, DefaultSettingValue("True")]
        public bool Exportparam { get { return (bool)this["Exportparam"]; } set { this["Exportparam"] = value; } }

        [UserScopedSetting, DefaultSettingValue("True")]
        public bool Schlüsselparam { get { return (bool)this["Schlüsselparam"]; } set { this["Schlüsselparam"] = value; } }

        [UserScopedSetting, DefaultSettingValue("")]
        public string Parameterfilter { get { return (string)this["Parameterfilter"]; } set { this["Parameterfilter"] = value; } }

        //Hervorhebung
        [UserScopedSetting, DefaultSettingValue("False")]
        public bool GeänderteEinfärben { get { return (bool)this["GeänderteEinfärben"]; } set { this["GeänderteEinfärben"] = value; } }

        /// <summary>
        /// ColorConverter reads four numbers as alpha, red, green, blue, so "128, 0, 128, 0" is
        /// green (G 128) at half opacity.
        /// </summary>
        [UserScopedSetting, DefaultSettingValue("128, 0, 128, 0")]
        public Color FarbeGeänderte { get { return (Color)this["FarbeGeänderte"]; } set { this["FarbeGeänderte"] = value; } }

        [UserScopedSetting, DefaultSettingValue("False")]
        public bool UngenutzteEinfärben { get { return (bool)this["UngenutzteEinfärben"]; } set { this["UngenutzteEinfärben"] = value; } }

        /// <summary>
        /// 128, 0, 0, 255 gives blue at half opacity.
        /// </summary>
        [UserScopedSetting, DefaultSettingValue("128, 0, 0, 255")]
        public Color FarbeUngenutzte { get { return (Color)this["FarbeUngenutzte"]; } set { this["FarbeUngenutzte"] = value; } }

        [UserScopedSetting, DefaultSettingValue("False")]
        public bool VerschiedeneEinfärben { get { return (bool)this["VerschiedeneEinfärben"]; } set { this["VerschiedeneEinfärben"] = value; } }

        /// <summary>
        /// 128, 255, 128, 0 gives orange at half opacity.
        /// </summary>
        [UserScopedSetting, DefaultSettingValue("128, 255, 128, 0")]
        public Color FarbeVerschiedene { get { return (Color)this["FarbeVerschiedene"]; } set { this["FarbeVerschiedene"] = value; } }

        [UserScopedSetting, DefaultSettingValue("False")]
        public bool AlleMitDiesemParamEinfärben { get { return (bool)this["AlleMitDiesemParamEinfärben"]; } set { this["AlleMitDiesemParamEinfärben"] = value; } }

        /// <summary>
        /// 128, 255, 255, 0 gives yellow at half opacity.
        /// </summary>
        [UserScopedSetting, DefaultSettingValue("128, 255, 255, 0")]
        public Color FarbeAlleMitDiesemParam { get { return (Color)this["FarbeAlleMitDiesemParam"]; } set { this["FarbeAlleMitDiesemParam"] = value; } }

        //Parameterstandard
        [UserScopedSetting, DefaultSettingValue("")]
        public string ParamDateiPfad { get { return (string)this["ParamDateiPfad"]; } set { this["ParamDateiPfad"] = value; } }

        [UserScopedSetting, DefaultSettingValue("False")]
        public bool ParameterStandardVerwenden { get { return (bool)this["ParameterStandardVerwenden"]; } set { this["ParameterStandardVerwenden"] = value; } }

        [UserScopedSetting, DefaultSettingValue("False")]
        public bool StandardAutomatischPrüfen { get { return (bool)this["StandardAutomatischPrüfen"]; } set { this["StandardAutomatischPrüfen"] = value; } }

        [UserScopedSetting, DefaultSettingValue("False")]
        public bool NichtVorhandeneNeuAnlegen { get { return (bool)this["NichtVorhandeneNeuAnlegen"]; } set { this["NichtVorhandeneNeuAnlegen"] = value; } }

        [UserScopedSetting, DefaultSettingValue("False")]
        public bool UngenutzteLöschen { get { return (bool)this["UngenutzteLöschen"]; } set { this["UngenutzteLöschen"] = value; } }

        [UserScopedSetting, DefaultSettingValue("False")]
        public bool ParamAnhängen { get { return (bool)this["ParamAnhängen"]; } set { this["ParamAnhängen"] = value; } }

        //Favoriten
        [UserScopedSetting, DefaultSettingValue("False")]
        public bool Parameterfavoriten { get { return (bool)this["Parameterfavoriten"]; } set { this["Parameterfavoriten"] = value; } }

        //Fenster
        [UserScopedSetting, DefaultSettingValue("0, 0")]
        public Point LetztePos { get { return (Point)this["LetztePos"]; } set { this["LetztePos"] = value; } }

        /// <summary>
        /// PointConverter and SizeConverter parse "x, y" and "width, height" pairs, so this default
        /// is 495 wide and 574 high. LetztePos defaults to the origin 0, 0.
        /// </summary>
        [UserScopedSetting, DefaultSettingValue("495, 574")]
        public Size LetzteSize { get { return (Size)this["LetzteSize"]; } set { this["LetzteSize"] = value; } }

        [UserScopedSetting, DefaultSettingValue("0, 0")]
        public Point LetztePosFilterKonfig { get { return (Point)this["LetztePosFilterKonfig"]; } set { this["LetztePosFilterKonfig"] = value; } }

        [UserScopedSetting, DefaultSettingValue("640, 480")]
        public Size LetzteSizeFilterKonfig { get { return (Size)this["LetzteSizeFilterKonfig"]; } set { this["LetzteSizeFilterKonfig"] = value; } }

        [UserScopedSetting, DefaultSettingValue("0, 0")]
        public Point LetztePosVergleich { get { return (Point)this["LetztePosVergleich"]; } set { this["LetztePosVergleich"] = value; } }

        [UserScopedSetting, DefaultSettingValue("793, 428")]
        public Size LetzteSizeVergleich { get { return (Size)this["LetzteSizeVergleich"]; } set { this["LetzteSizeVergleich"] = value; } }

        /// <summary>
        /// Plain integers convert directly; the four column widths default to 125, 60, 50 and 50.
        /// </summary>
        [UserScopedSetting, DefaultSettingValue("125")]
        public int Spaltenbreite1 { get { return (int)this["Spaltenbreite1"]; } set { this["Spaltenbreite1"] = value; } }

        [UserScopedSetting, DefaultSettingValue("60")]
        public int Spaltenbreite2 { get { return (int)this["Spaltenbreite2"]; } set { this["Spaltenbreite2"] = value; } }

        [UserScopedSetting, DefaultSettingValue("50")]
        public int Spaltenbreite3 { get { return (int)this["Spaltenbreite3"]; } set { this["Spaltenbreite3"] = value; } }

        [UserScopedSetting, DefaultSettingValue("50")]
        public int Spaltenbreite4 { get { return (int)this["Spaltenbreite4"]; } set { this["Spaltenbreite4"] = value; } }

        /// <summary>
        /// Application-scoped and read-only: it has no setter, and saving does not write
        /// application-scoped values. It therefore reads the default unless the application
        /// configuration file gives another.
        /// </summary>
        [ApplicationScopedSetting, DefaultSettingValue("2025.1")]
        public string Version { get { return (string)this["Version"]; } }
    }
}
