/*
 * xUnit tests of the settings dialog, driven through the add-in's main form: values chosen in the
 * dialog must reach the stored settings after OK, and parameter favourites entered there must
 * appear in the value context menu and fill a cell when clicked. Each test first registers the
 * actions to run in the dialog, then clicks the button that opens it.
 */
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using DradeTo.Lib;
using DradeTo.Properties;
using Xunit;

namespace DradeTo.Tests
{
    public class EinstellungenTests
    {
        [Fact]
        public void J9_EinstellungenWerdenGespeichertUndBleibenErhalten()
        {
            using (var u = new Umgebung(null, "Seitenteil.ipt"))
            {
                Umgebung.Antworten<frmParameterBrowserKonfig>(f =>
                {
                    Umgebung.Feld<RadioButton>(f, "rbMehrfachauswahl").Checked = true;
                    Umgebung.Feld<CheckBox>(f, "chkRekursivBeiMehrfachauswahl").Checked = true;
                    Umgebung.Feld<CheckBox>(f, "chkSpeichernUnterUndErsetzen").Checked = true;
                    Umgebung.Seite(f, "tabAnzeige");
                    Umgebung.Feld<RadioButton>(f, "rbDateinameNichtZeigen").Checked = true;
                    Umgebung.Feld<CheckBox>(f, "chkExportparam").Checked = false;
                    Umgebung.Feld<CheckBox>(f, "chkGeaenderteEinfaerben").Checked = true;
                    Umgebung.Feld<Button>(f, "btnFarbeVerschiedene").BackColor = Color.Red;
                    Umgebung.Feld<NumericUpDown>(f, "numVerschiedeneDeckkraft").Value = 0.8m;
                    Umgebung.Seite(f, "tabVorgabe");
                    Umgebung.Feld<CheckBox>(f, "chkParameterStandardVerwenden").Checked = true;
                    Umgebung.Feld<CheckBox>(f, "chkStandardAutomatischPruefen").Checked = true;
                    Umgebung.Feld<CheckBox>(f, "chkUngenutzteLoeschen").Checked = true;
                    Umgebung.Feld<CheckBox>(f, "chkParamAnhaengen").Checked = true;
                    Umgebung.Seite(f, "tabFavoriten");
                    Umgebung.Feld<CheckBox>(f, "chkParameterfavoriten").Checked = true;
                    Umgebung.Feld<Button>(f, "btnOk").PerformClick();
                });

                u.Steuerelement<Button>("btnSettings").PerformClick();

                // Reload rereads the stored values, so the checks below test what was saved rather
                // than values held in memory.
                Settings.Default.Reload();
                // Einzelauswahl is false because the multiple selection option was chosen.
                Assert.False(Settings.Default.Einzelauswahl);
                Assert.True(Settings.Default.RekursivBeiMehrfachauswahl);
                Assert.True(Settings.Default.SpeichernUnterUndErsetzen);
                Assert.False(Settings.Default.DateinameInListeZeigen);
                Assert.False(Settings.Default.Exportparam);
                // Benutzerparam is not touched in the dialog and is expected to stay true.
                Assert.True(Settings.Default.Benutzerparam);
                Assert.True(Settings.Default.GeänderteEinfärben);
                // Worked through: red is 255, 0, 0, and the opacity 0.8 gives an alpha of 0.8 ×
                // 255 = 204.
                Assert.Equal(Color.FromArgb(204, 255, 0, 0), Settings.Default.FarbeVerschiedene);
                Assert.True(Settings.Default.ParameterStandardVerwenden);
                Assert.True(Settings.Default.StandardAutomatischPrüfen);
                Assert.True(Settings.Default.UngenutzteLöschen);
                Assert.True(Settings.Default.ParamAnhängen);
                Assert.True(Settings.Default.Parameterfavoriten);
                // The parameter file path is expected inside the environment's folder, under the
                // name Standard.xml.
                Assert.Equal(u.Pfad("Standard.xml"), Settings.Default.ParamDateiPfad);

                string kopf = null;
                // The dialog is opened a second time only to read its version label; it is closed
                // without OK.
                Umgebung.Antworten<frmParameterBrowserKonfig>(f => { kopf = Umgebung.Feld<Label>(f, "lblVersion").Text; f.Close(); });
                u.Steuerelement<Button>("btnSettings").PerformClick();
                Assert.Equal("ITParameterBrowser 2025.1", kopf);
            }
        }

        [Fact]
        public void J11_FavoritenAusDenEinstellungenImKontextmenü()
        {
            using (var u = new Umgebung(null, "Seitenteil.ipt"))
            {
                Umgebung.Antworten<frmParameterBrowserKonfig>(f =>
                {
                    Umgebung.Seite(f, "tabFavoriten");
                    Umgebung.Feld<CheckBox>(f, "chkParameterfavoriten").Checked = true;
                    // One entry for the parameter Breite, with two values separated by a
                    // semicolon.
                    Umgebung.Eintippen(Umgebung.Feld<DataGridView>(f, "dgvParameterfavoriten"), "Breite", "20 mm; 40 mm");
                    Umgebung.Feld<Button>(f, "btnOk").PerformClick();
                });
                u.Steuerelement<Button>("btnSettings").PerformClick();

                Assert.Contains("40 mm", File.ReadAllText(Configuration.ParamFavDatei));
                u.Grid.CurrentCell = u.Zeile("Breite").Cells[1];
                // The menu's Opening handler is called directly with a null sender to build the
                // favourite items for the current cell.
                u.Aufrufen("contextMenuStrip1_Opening", null, new CancelEventArgs());
                var menü = u.Steuerelement<ContextMenuStrip>("contextMenuStrip1").Items.Cast<ToolStripItem>().Where(i => i.Name.StartsWith("favoritMenuItem")).ToList();
                // The semicolon list yields one menu item per value, in the order typed.
                Assert.Equal(new[] { "20 mm", "40 mm" }, menü.Select(i => i.Text));

                menü[1].PerformClick();
                // Column 1 of the row holds the value that the clicked item writes.
                Assert.Equal("40 mm", u.Zeile("Breite").Cells[1].Value);
            }
        }
    }
}
