/*
 * Tests the parameter standard as it appears in the panel: the automatic check that colours rows
 * and offers the standard value, correction through the comparison dialog, and building, reading
 * and deleting a standard file from the settings dialog. StandardPrüfenAn switches on what the
 * first two tests need. Every dialog a click opens is answered through Umgebung.Antworten before
 * that click.
 */
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using DradeTo.Lib;
using DradeTo.Properties;
using Xunit;

namespace DradeTo.Tests
{
    public class StandardTests
    {
        /// <summary>
        /// Settings callback for Umgebung, which applies it after Settings.Default.Reset, so only
        /// these two values differ from the defaults.
        /// </summary>
        private static void StandardPrüfenAn(Settings s)
        {
            s.ParameterStandardVerwenden = true;
            s.StandardAutomatischPrüfen = true;
        }

        [Fact]
        public void J7_Standardprüfung_FärbtZeilenUndBietetStandardwert()
        {
            using (var u = new Umgebung(StandardPrüfenAn, "Seitenteil.ipt"))
            {
                // BitmapResource10 is the button image expected once the automatic check has run
                // on the part.
                Assert.Same(Resources.BitmapResource10, u.Steuerelement<Button>("btnParameterstandard").Image);
                // The name cell colour shows the result: Hoehe matches, Breite deviates and
                // Reserve is unused. Winkel is additionally set in italics.
                Assert.Equal(Vorgabefarben.ParameterOK, u.Zeile("Hoehe").Cells[0].Style.ForeColor);
                Assert.Equal(Vorgabefarben.ParameterUngültigerWert, u.Zeile("Breite").Cells[0].Style.ForeColor);
                Assert.Equal(Vorgabefarben.ParameterUngenutzt, u.Zeile("Reserve").Cells[0].Style.ForeColor);
                Assert.True(u.Zeile("Winkel").Cells[0].Style.Font.Italic);

                u.Grid.CurrentCell = u.Zeile("Breite").Cells[1];
                // The context menu's Opening handler is private and is called by reflection with
                // the current cell on Breite. It must make menuItemStandardwert available, and
                // clicking that item writes the standard's 20 mm into the cell.
                u.Aufrufen("contextMenuStrip1_Opening", null, new CancelEventArgs());
                var standardwert = u.Steuerelement<ToolStripMenuItem>("menuItemStandardwert");
                Assert.True(standardwert.Available);
                standardwert.PerformClick();
                Assert.Equal("20 mm", u.Zeile("Breite").Cells[1].Value);
            }
        }

        [Fact]
        public void J8_AbgleichKorrigiertAngehakteParameter()
        {
            // UngenutzteLöschen and ParamAnhängen are also on. After correction the unused Reserve
            // must be gone and Standard.xml attached to the document.
            using (var u = new Umgebung(s => { StandardPrüfenAn(s); s.UngenutzteLöschen = true; s.ParamAnhängen = true; }, "Seitenteil.ipt"))
            {
                // Every row of the deviation overview is ticked before Korrigieren is clicked, so
                // all deviations get corrected.
                Umgebung.Antworten<frmParameterstandardVergleich>(f =>
                {
                    foreach (DataGridViewRow zeile in Umgebung.Feld<DataGridView>(f, "dgvAbweichungenUebersicht").Rows)
                    {
                        zeile.Cells[0].Value = true;
                    }
                    Umgebung.Feld<Button>(f, "btnKorrigieren").PerformClick();
                });

                u.Steuerelement<Button>("btnParameterstandard").PerformClick();

                var parameter = u.Parameter("Seitenteil.ipt");
                Assert.Equal("20 mm", parameter["Breite"].Expression);
                // Fehlt, missing from the part, is created as a key user parameter with value 1.0,
                // and the grid shows it as unused.
                Assert.Equal(1.0, (double)parameter["Fehlt"].Value, 6);
                Assert.IsType<Inventor.UserParameter>(parameter["Fehlt"]);
                Assert.True(parameter["Fehlt"].IsKey);
                Assert.Equal(Vorgabefarben.ParameterUngenutzt, u.Zeile("Fehlt").Cells[0].Style.ForeColor);
                Assert.DoesNotContain("Reserve", parameter.Cast<Inventor.Parameter>().Select(p => p.Name));
                var dokument = (Inventor.Document)u.App.ActiveDocument;
                Assert.Equal(u.Pfad("Standard.xml"), dokument.ReferencedOLEFileDescriptors.Cast<Inventor.ReferencedOLEFileDescriptor>().Single().FullFileName);
                Assert.DoesNotContain("Reserve", u.Parameternamen);

                // Saving writes the parameters into the part file. Anzahl must appear as a
                // semicolon-separated user line with expression 6 ul and unit ul.
                dokument.Save();
                Assert.Contains("user;Anzahl;6 ul;ul;", File.ReadAllText(u.Pfad("Seitenteil.ipt")));
            }
        }

        [Fact]
        public void J10_VorgabedateiAusDokumentWählenUndLöschen()
        {
            // ParamDateiPfad is emptied so that no standard file is set when the settings dialog
            // opens.
            using (var u = new Umgebung(s => s.ParamDateiPfad = "", "Seitenteil.ipt"))
            {
                string datei = u.Pfad("Neu.xml");
                int zeilenGelesen = 0;
                var gelesen = new Parameterstandard(u.App);
                Umgebung.Antworten<frmParameterBrowserKonfig>(f =>
                {
                    Umgebung.Seite(f, "tabVorgabe");
                    // Tiefe is typed into the new row of the Vorgabe tab. The selection dialog
                    // that btnVorgabeAusDokument opens is answered by ticking Hoehe, Lackiert,
                    // Werkstoff, Breite and Tiefe; the next save dialog gets Neu.xml.
                    Umgebung.Eintippen(Umgebung.Feld<DataGridView>(f, "dgvVorgabeParameter"), "Tiefe", "12 mm");
                    Umgebung.Antworten<frmParameterAuswahl>(a =>
                    {
                        foreach (DataGridViewRow zeile in Umgebung.Feld<DataGridView>(a, "dgvAuswahl").Rows)
                        {
                            zeile.Cells[0].Value = new[] { "Hoehe", "Lackiert", "Werkstoff", "Breite", "Tiefe" }.Contains(zeile.Cells[1].Value);
                        }
                        Umgebung.Feld<Button>(a, "btnOk").PerformClick();
                    });
                    Umgebung.Datei(datei);
                    Umgebung.Feld<Button>(f, "btnVorgabeAusDokument").PerformClick();

                    // The written file is loaded back through the same dialog.
                    // KonfigurationEinlesen also reads it into a separate Parameterstandard, which
                    // the asserts use after the dialog is gone.
                    Umgebung.Datei(datei);
                    Umgebung.Feld<Button>(f, "btnVorgabedateiWaehlen").PerformClick();
                    zeilenGelesen = Umgebung.Feld<DataGridView>(f, "dgvVorgabeParameter").Rows.Cast<DataGridViewRow>().Count(z => !z.IsNewRow);
                    gelesen.KonfigurationEinlesen(null, datei);

                    // Deleting must remove the file and clear ParamDateiPfad, as the last two
                    // asserts check.
                    Umgebung.Feld<Button>(f, "btnVorgabedateiLoeschen").PerformClick();
                    f.Close();
                });

                u.Steuerelement<Button>("btnSettings").PerformClick();

                Assert.Equal(4, zeilenGelesen);
                // The entries follow the document's parameter order (Hoehe, Breite, Lackiert,
                // Werkstoff), with Tiefe, typed by hand, at the end.
                Assert.Equal(new[] { "Hoehe", "Breite", "Lackiert", "Werkstoff", "Tiefe" }, gelesen.Select(p => p.Name));
                Assert.Equal(40.0, (double)gelesen[0].Vorgabewert, 6);
                // Breite's value list is stored with a trailing empty entry.
                Assert.Equal(new[] { "20 mm", "30 mm", "40 mm", "" }, gelesen[1].MultiValueList);
                Assert.Equal(true, gelesen[2].Vorgabewert);
                Assert.Equal("S235", gelesen[3].Vorgabewert);
                Assert.Equal("12 mm", gelesen[4].Vorgabewert);
                Assert.False(File.Exists(datei));
                Assert.Equal("", Settings.Default.ParamDateiPfad);
            }
        }
    }
}
