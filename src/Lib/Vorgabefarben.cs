using System.Drawing;
using stdole;
using System.Windows.Forms;


namespace DradeTo.Lib
{
    //Farbdefinition
    public static class Vorgabefarben
    {
        //Initialisierung der Farben
        static Vorgabefarben()
        {
            // Status colours for parameters. The fields are public and not readonly, so callers
            // can change them at runtime.
            ParameterOK = Color.DarkGreen;
            ParameterUngenutzt = Color.Magenta;
            ParameterUngültigerWert = Color.Firebrick;
            ParameterNichtVorhanden = Color.Blue;
        }

        //Farben
        public static Color ParameterOK;

        //Parameterwert stimmt nicht überein (rot)
        public static Color ParameterUngültigerWert;

        //Parameter nicht in Benutzung (lila)
        public static Color ParameterUngenutzt;

        //Parameter nicht vorhanden (blau)
        public static Color ParameterNichtVorhanden;
    }
}
