/*
 * Drives the parameter list panel against copies of Rahmen.iam and Seitenteil.ipt. Each test
 * builds an Umgebung with settings changed by a lambda, selects occurrences in the host's list,
 * edits grid cells and clicks panel buttons looked up by field name. It then checks both the grid
 * and the parameters of the open documents. Any dialog a click opens must be armed through
 * Antworten, Meldung or Datei before the click: these only start a timer that handles the window
 * once it is shown during the click. Leaving the using block closes all windows and rethrows the
 * first exception an event handler threw.
 */
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using DradeTo.Properties;
using Xunit;

namespace DradeTo.Tests
{
    public class ParameterlisteTests
    {
        /// <summary>
        /// The text the value cell shows when the selected files hold different values for a
        /// parameter. It is compared exactly, so rewording it in the panel breaks the Breite check
        /// below.
        /// </summary>
        private const string Verschieden = "< nicht in allen Datein vorhanden >";

        [Fact]
        public void J3_MehrereBauteile_ZeigenVerschiedeneWerteMitTooltip()
        {
            // Einzelauswahl is switched off here; with that setting the test expects two selected
            // occurrences to be listed together in one grid.
            using (var u = new Umgebung(s => s.Einzelauswahl = false, "Rahmen.iam"))
            {
                u.Auswählen("Seitenteil:1", "Querstrebe:1");

                var combo = u.Steuerelement<ComboBox>("cbxDateien");
                Assert.Equal("verschieden...", combo.SelectedItem);
                Assert.Equal(3, combo.Items.Count);
                // Breite differs between the files (30 mm in Seitenteil, 40 mm in Querstrebe, as
                // the tooltip shows), so the cell holds the Verschieden text. Werkstoff is S235 in
                // both and shows that shared value.
                Assert.Equal(Verschieden, u.Zeile("Breite").Cells[1].Value);
                Assert.Equal("S235", u.Zeile("Werkstoff").Cells[1].Value);
                Assert.Contains("Seitenteil.ipt = 30.000 mm", u.Zeile("Breite").Cells[0].ToolTipText);
                Assert.Contains("Querstrebe.ipt = 40.000 mm", u.Zeile("Breite").Cells[0].ToolTipText);
                Assert.Contains("Laenge", u.Parameternamen);

                // Querstrebe's Breite is changed directly in the document to Seitenteil's 30 mm.
                // Selecting nothing and then both occurrences again makes the panel rebuild the
                // rows, after which the common value replaces the Verschieden text.
                u.Parameter("Querstrebe.ipt")["Breite"].Expression = "30 mm";
                u.Auswählen();
                u.Auswählen("Seitenteil:1", "Querstrebe:1");
                Assert.Equal("30 mm", u.Zeile("Breite").Cells[1].Value);
            }
        }

        [Fact]
        public void J4_ÄnderungenÜbernehmen_SchreibtWerteUndZeigtProtokoll()
        {
            using (var u = new Umgebung(s => s.Einzelauswahl = false, "Rahmen.iam"))
            {
                u.Auswählen("Seitenteil:1", "Querstrebe:1");
                // One edit in a multi-file view is written to every selected file, as the loop
                // below checks.
                u.Zeile("Anzahl").Cells[1].Value = "6";
                string protokoll = null;
                // Armed before the click: the protocol window's first control text is captured and
                // the window closed, so the click can return.
                Umgebung.Antworten<frmProtokoll>(f => { protokoll = f.Controls[0].Text; f.Close(); });

                u.Steuerelement<Button>("btnÄnderungenÜbernehmen").PerformClick();

                foreach (string datei in new[] { "Seitenteil.ipt", "Querstrebe.ipt" })
                {
                    var teil = (Inventor.PartDocument)u.App.Documents.get_ItemByName(u.Pfad(datei));
                    Assert.Equal("6 ul", teil.ComponentDefinition.Parameters["Anzahl"].Expression);
                }
                // The protocol holds one line per file with old and new expression: Seitenteil
                // went from 4 ul and Querstrebe from 2 ul, both to 6 ul.
                Assert.Contains("Anzahl: 4 ul -> 6 ul", protokoll);
                Assert.Contains("Anzahl: 2 ul -> 6 ul", protokoll);
                // Breite was not edited and keeps Seitenteil's 30 mm, so only changed rows are
                // written.
                Assert.Equal("30 mm", ((Inventor.PartDocument)u.App.Documents.get_ItemByName(u.Pfad("Seitenteil.ipt"))).ComponentDefinition.Parameters["Breite"].Expression);
            }
        }

        [Fact]
        public void J4_UngültigeEingabe_MeldetFehlerUndStelltAltenWertHer()
        {
            // No settings callback and a single part open, so the grid lists that document's
            // parameters without any occurrence being selected.
            using (var u = new Umgebung(null, "Seitenteil.ipt"))
            {
                // "12 Äpfel" is no valid expression. The click must report an error naming Hoehe,
                // put 400 mm back into the cell and leave the document's expression unchanged.
                u.Zeile("Hoehe").Cells[1].Value = "12 Äpfel";
                string meldung = null;
                Umgebung.Meldung(t => meldung = t);

                u.Steuerelement<Button>("btnÄnderungenÜbernehmen").PerformClick();

                Assert.Contains("Hoehe", meldung);
                Assert.Equal("400 mm", u.Zeile("Hoehe").Cells[1].Value);
                Assert.Equal("400 mm", ((Inventor.PartDocument)u.App.ActiveDocument).ComponentDefinition.Parameters["Hoehe"].Expression);

                // A pending edit that is discarded restores the cell to the document's 400 mm
                // without writing anything.
                u.Zeile("Hoehe").Cells[1].Value = "410";
                u.Steuerelement<Button>("btnÄnderungenVerwerfen").PerformClick();
                Assert.Equal("400 mm", u.Zeile("Hoehe").Cells[1].Value);
            }
        }

        [Fact]
        public void J5_SpeichernUnterUndErsetzen_ÄndertKopieUndErsetztExemplar()
        {
            // With SpeichernUnterUndErsetzen on, applying a change saves the part under a new name
            // and points the occurrence at the copy, as the asserts below check.
            using (var u = new Umgebung(s => s.SpeichernUnterUndErsetzen = true, "Rahmen.iam"))
            {
                u.Auswählen("Querstrebe:1");
                u.Zeile("Breite").Cells[1].Value = "20 mm";
                // The first save dialog is cancelled, and the change must then not be applied at
                // all: Querstrebe keeps 40 mm. The cell is filled again before the second try.
                Umgebung.Datei(null);
                u.Steuerelement<Button>("btnÄnderungenÜbernehmen").PerformClick();
                Assert.Equal("40 mm", u.Parameter("Querstrebe.ipt")["Breite"].Expression);

                u.Zeile("Breite").Cells[1].Value = "20 mm";
                Umgebung.Datei(u.Pfad("Querstrebe_V.ipt"));

                u.Steuerelement<Button>("btnÄnderungenÜbernehmen").PerformClick();

                var baugruppe = (Inventor.AssemblyDocument)u.App.ActiveDocument;
                // The replaced occurrence is expected last. Its file, the host list entry at index
                // 2 (name and path) and its Breite of 20 mm must all refer to the copy, while the
                // original file keeps 40 mm.
                var occ = baugruppe.ComponentDefinition.Occurrences.Cast<Inventor.ComponentOccurrence>().Last();
                Assert.Equal(u.Pfad("Querstrebe_V.ipt"), occ.ReferencedFileDescriptor.FullFileName);
                Assert.Equal(new[] { occ.Name, u.Pfad("Querstrebe_V.ipt") }, u.Exemplare.Items[2].SubItems.Cast<ListViewItem.ListViewSubItem>().Select(s => s.Text));
                Assert.Equal("20 mm", occ.Definition.Parameters["Breite"].Expression);
                var original = (Inventor.PartDocument)u.App.Documents.get_ItemByName(u.Pfad("Querstrebe.ipt"));
                Assert.Equal("40 mm", original.ComponentDefinition.Parameters["Breite"].Expression);
            }
        }

        [Fact]
        public void J5_MehrereExemplareDerDatei_FragtUndErsetztNurDasGewählte()
        {
            using (var u = new Umgebung(s => s.SpeichernUnterUndErsetzen = true, "Rahmen.iam"))
            {
                // Seitenteil.ipt is used by two occurrences but only Seitenteil:2 is selected. The
                // panel asks about the other uses, and answering No must replace just the selected
                // one.
                u.Auswählen("Seitenteil:2");
                u.Zeile("Hoehe").Cells[1].Value = "500 mm";
                Umgebung.Datei(u.Pfad("Seitenteil_V.ipt"));
                string frage = null;
                Umgebung.Meldung(t => frage = t, DialogResult.No);

                u.Steuerelement<Button>("btnÄnderungenÜbernehmen").PerformClick();

                Assert.Contains("Datei Seitenteil.ipt, die in den Baugruppen verwendet werden", frage);
                var exemplare = ((Inventor.AssemblyDocument)u.App.ActiveDocument).ComponentDefinition.Occurrences.Cast<Inventor.ComponentOccurrence>().ToList();
                Assert.Equal(new[] { "Seitenteil.ipt", "Seitenteil_V.ipt", "Querstrebe.ipt" }, exemplare.Select(o => Path.GetFileName(o.ReferencedFileDescriptor.FullFileName)));
                // Only exemplare[1], Seitenteil:2, references the copy with 500 mm; exemplare[0]
                // still references the original with 400 mm.
                Assert.Equal("500 mm", exemplare[1].Definition.Parameters["Hoehe"].Expression);
                Assert.Equal("400 mm", exemplare[0].Definition.Parameters["Hoehe"].Expression);
            }
            // Second case: both occurrences are selected, so both are moved to Seitenteil_V.ipt
            // even though the question is answered No, and the original file keeps 400 mm.
            using (var u = new Umgebung(s => s.SpeichernUnterUndErsetzen = true, "Rahmen.iam"))
            {
                u.Auswählen("Seitenteil:1", "Seitenteil:2");
                u.Zeile("Hoehe").Cells[1].Value = "500 mm";
                Umgebung.Datei(u.Pfad("Seitenteil_V.ipt"));
                Umgebung.Meldung(null, DialogResult.No);

                u.Steuerelement<Button>("btnÄnderungenÜbernehmen").PerformClick();

                var exemplare = ((Inventor.AssemblyDocument)u.App.ActiveDocument).ComponentDefinition.Occurrences.Cast<Inventor.ComponentOccurrence>().ToList();
                Assert.Equal(new[] { "Seitenteil_V.ipt", "Seitenteil_V.ipt", "Querstrebe.ipt" }, exemplare.Select(o => Path.GetFileName(o.ReferencedFileDescriptor.FullFileName)));
                Assert.Equal("500 mm", exemplare[0].Definition.Parameters["Hoehe"].Expression);
                Assert.Equal("400 mm", u.Parameter("Seitenteil.ipt")["Hoehe"].Expression);
            }
        }

        [Fact]
        public void J6_HervorhebenNachParameter_FärbtExemplareUndProtokolliert()
        {
            // Multi-selection and UngenutzteEinfärben are both switched on for this test.
            using (var u = new Umgebung(s => { s.Einzelauswahl = false; s.UngenutzteEinfärben = true; }, "Rahmen.iam"))
            {
                u.Auswählen("Seitenteil:1", "Seitenteil:2", "Querstrebe:1");
                var baugruppe = (Inventor.AssemblyDocument)u.App.ActiveDocument;

                // The highlight menu items act on the parameter of the current cell: first
                // Reserve, later Breite.
                u.Grid.CurrentCell = u.Zeile("Reserve").Cells[0];
                string protokoll = null;
                // Unlike the apply tests the protocol window is left open. Warten pumps messages
                // until the text has been captured, at most 10 s.
                Umgebung.Antworten<frmProtokoll>(f => protokoll = f.Controls[0].Text);
                u.Steuerelement<ToolStripMenuItem>("menuItemUngenutzte").PerformClick();
                Umgebung.Warten(() => protokoll != null);
                // The assembly's last highlight set must hold exactly the two Seitenteil
                // occurrences, each name counted once.
                var hervorgehoben = baugruppe.HighlightSets.Last().Items.Cast<Inventor.ComponentOccurrence>().Select(o => o.Name).Distinct();
                Assert.Equal(new[] { "Seitenteil:1", "Seitenteil:2" }, hervorgehoben);
                // Only the blue channel of FarbeUngenutzte is compared, both for the highlight set
                // colour and for the background of the host list's second item.
                Assert.Equal(Settings.Default.FarbeUngenutzte.B, baugruppe.HighlightSets.Last().Color.Blue);
                Assert.Equal(Settings.Default.FarbeUngenutzte.B, u.Exemplare.Items[1].BackColor.B);
                Assert.Contains("Seitenteil (Seitenteil.ipt): 10 mm", protokoll);

                u.Grid.CurrentCell = u.Zeile("Breite").Cells[0];
                u.Steuerelement<ToolStripMenuItem>("menuItemVerwendete").PerformClick();
                // menuItemVerwendete on Breite highlights all three occurrences.
                Assert.Equal(3, baugruppe.HighlightSets.Last().Items.Distinct().Count());

                // Clearing empties the last highlight set and resets the list rows to
                // SystemColors.Window.
                u.Steuerelement<Button>("btnHervorhebungLöschen").PerformClick();
                Assert.Empty(baugruppe.HighlightSets.Last().Items);
                Assert.Equal(SystemColors.Window, u.Exemplare.Items[2].BackColor);
            }
        }
    }
}
