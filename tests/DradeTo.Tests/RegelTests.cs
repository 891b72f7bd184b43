/*
 * Checks the Parameterstandard rules directly on a part opened through Umgebung, plus how the
 * panel writes text and Boolean values. Standards are filled with collection initializers of
 * Vorgabe entries, and the asserts compare in that initializer order. File dialogs and message
 * boxes the calls open are armed beforehand with Datei and Meldung.
 */
using System.IO;
using System.Linq;
using System.Windows.Forms;
using DradeTo.Lib;
using Xunit;

namespace DradeTo.Tests
{
    /// <summary>the rules the jobs rest on: standard file, standard check and correction, checking of input</summary>
    public class RegelTests
    {
        /// <summary>
        /// Wertetyp is taken from the runtime type of wert: 40.0 yields System.Double, true yields
        /// System.Boolean and "S235" yields System.String. Kommentar is always empty.
        /// </summary>
        private static VorgabeParameter Vorgabe(string name, string einheit, object wert, bool schlüssel = false, string[] liste = null) => new VorgabeParameter
        {
            Name = name, Einheit = einheit, Vorgabewert = wert, Wertetyp = wert.GetType().ToString(), Schlüssel = schlüssel, Kommentar = "", MultiValueList = liste,
        };

        [Fact]
        public void Standarddatei_EinParameterWirdGelesen_FalschesFormatWirdAbgelehnt()
        {
            using (var u = new Umgebung(null, "Seitenteil.ipt"))
            {
                var standard = new Parameterstandard(u.App) { Vorgabe("Winkel", "deg", 0.5) };
                // KonfigurationSchreiben opens a save dialog, which is answered with Eins.xml
                // before the call.
                Umgebung.Datei(u.Pfad("Eins.xml"));
                Assert.True(standard.KonfigurationSchreiben((Inventor.Document)u.App.ActiveDocument));

                var gelesen = new Parameterstandard(u.App);
                Assert.True(gelesen.KonfigurationEinlesen(null, u.Pfad("Eins.xml")));
                Assert.Equal(0.5, (double)gelesen.Single().Vorgabewert, 9);

                // Alt.xml is Standard.xml without the lines equal to "Höhe des Teils". Reading it
                // must fail and name the file in a message box.
                File.WriteAllLines(u.Pfad("Alt.xml"), File.ReadAllLines(u.Pfad("Standard.xml")).Where(z => z != "Höhe des Teils"));
                string meldung = null;
                Umgebung.Meldung(t => meldung = t);
                Assert.False(gelesen.KonfigurationEinlesen(null, u.Pfad("Alt.xml")));
                Assert.Contains("Alt.xml", meldung);
            }
        }
    
        [Fact]
        public void StandardPrüfen_VergleichtWerteNachTyp()
        {
            using (var u = new Umgebung(null, "Seitenteil.ipt"))
            {
                var teil = (Inventor.PartDocument)u.App.ActiveDocument;
                // Values are compared according to their type. 40.0 equals the part's Hoehe in mm,
                // PI/2 is a right angle in radians for a deg parameter, true is a Boolean and S235
                // is text.
                var gleich = new Parameterstandard(u.App) { Vorgabe("Hoehe", "mm", 40.0), Vorgabe("Winkel", "deg", System.Math.PI / 2), Vorgabe("Lackiert", "Boolean", true), Vorgabe("Werkstoff", "Text", "S235") };
                Assert.True(gleich.StandardPrüfen(teil));
                Assert.All(gleich, p => Assert.True(p.IstStandard));

                // 40.001 mm must already count as a deviation, and the string "False" does not
                // match a Boolean. Fehlt is absent from the part, so it is also marked IstNeu.
                var abweichend = new Parameterstandard(u.App) { Vorgabe("Hoehe", "mm", 40.001), Vorgabe("Lackiert", "Boolean", "False"), Vorgabe("Werkstoff", "Text", "S355"), Vorgabe("Fehlt", "mm", 1.0) };
                Assert.False(abweichend.StandardPrüfen(teil));
                Assert.Equal(new[] { false, false, false, false }, abweichend.Select(p => p.IstStandard));
                Assert.Equal(new[] { false, false, false, true }, abweichend.Select(p => p.IstNeu));
            }
        }

        [Fact]
        public void StandardAbgleich_LegtFehlendeAnUndKorrigiertNurAngehakte()
        {
            using (var u = new Umgebung(null, "Seitenteil.ipt"))
            {
                var teil = (Inventor.PartDocument)u.App.ActiveDocument;
                var standard = new Parameterstandard(u.App)
                {
                    Vorgabe("Oberflaeche", "Text", "verzinkt"), Vorgabe("Entgratet", "Boolean", true),
                    Vorgabe("Raster", "mm", 2.5, true, new[] { "25 mm", "50 mm", "" }), Vorgabe("Winkel", "deg", System.Math.PI / 4),
                    Vorgabe("Hoehe", "mm", 40.0, true), Vorgabe("Breite", "mm", 2.0),
                };
                // Calling Abgleich before StandardPrüfen throws, so the check has to run first.
                Assert.Throws<System.Exception>(() => standard.StandardAbgleich(teil));
                standard.StandardPrüfen(teil);
                // Every entry except Breite is marked for correction, so Breite keeps 30 mm
                // despite the standard's 2.0.
                standard.Where(p => p.Name != "Breite").ToList().ForEach(p => p.KorrekturErforderlich = true);

                Assert.True(standard.StandardAbgleich(teil));

                var parameter = teil.ComponentDefinition.Parameters;
                Assert.Equal("verzinkt", parameter["Oberflaeche"].Value);
                Assert.Equal(true, parameter["Entgratet"].Value);
                Assert.Equal(2.5, (double)parameter["Raster"].Value, 9);
                Assert.True(parameter["Raster"].IsKey);
                // The empty entry of the value list is not carried into the ExpressionList,
                // leaving two entries.
                Assert.Equal(new[] { "25 mm", "50 mm" }, parameter["Raster"].ExpressionList.Cast<string>());
                // PI/4 radians are read back as 45 degrees.
                Assert.Equal(45.0, (double)parameter["Winkel"].Value * 180 / System.Math.PI, 9);
                Assert.True(parameter["Hoehe"].IsKey);
                Assert.Equal("30 mm", parameter["Breite"].Expression);
            }
        }

        [Fact]
        public void ÄnderungenÜbernehmen_SetztTextInAnführungszeichenUndWahrheitswerte()
        {
            using (var u = new Umgebung(null, "Seitenteil.ipt"))
            {
                // Text typed without quotes is stored as a quoted expression. "false" typed into a
                // Boolean row becomes the Boolean value false.
                u.Zeile("Werkstoff").Cells[1].Value = "S355";
                u.Zeile("Lackiert").Cells[1].Value = "false";

                u.Steuerelement<Button>("btnÄnderungenÜbernehmen").PerformClick();

                var parameter = u.Parameter("Seitenteil.ipt");
                Assert.Equal("\"S355\"", parameter["Werkstoff"].Expression);
                Assert.Equal(false, parameter["Lackiert"].Value);
            }
        }
    }
}
