// Host example (not Inventor): creates the stand-in Inventor application and its window, loads the
// DradeTo add-in as Inventor does at start-up, then opens the files named on the command line; the
// last one becomes the active document. The window lists the active assembly's occurrences as they are
// after each view update (selecting them there selects them in the document) and has a button that
// saves all open documents.
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Inventor;

namespace InventorHost
{
    public static class Program
    {
        /// <summary>while the rows are rebuilt, their selection is not handed to the document</summary>
        private static bool _aufbauen;

        [STAThread]
        public static void Main(string[] args)
        {
            System.Windows.Forms.Application.Run(Starten(args).App.MainFrame);
        }

        /// <summary>builds the window and loads the add-in; the files open once the window is shown</summary>
        public static (Inventor.Application App, DradeTo.StandardAddInServer AddIn, ListView Exemplare) Starten(string[] dateien)
        {
            var app = new Inventor.Application();
            var exemplare = new ListView { Dock = DockStyle.Fill, View = System.Windows.Forms.View.Details, FullRowSelect = true, HideSelection = false };
            exemplare.Columns.Add("Exemplar", 180);
            exemplare.Columns.Add("Datei", 400);
            var speichern = new Button { Dock = DockStyle.Bottom, Text = "Alle Dokumente speichern" };
            app.MainFrame.Controls.Add(exemplare);
            app.MainFrame.Controls.Add(speichern);
            exemplare.BringToFront();

            app.ApplicationEvents.OnActivateDocument += (Inventor._Document dokument, EventTimingEnum zeitpunkt, NameValueMap kontext, out HandlingCodeEnum code) =>
            {
                code = HandlingCodeEnum.kEventNotHandled;
                if (zeitpunkt == EventTimingEnum.kAfter)
                {
                    ExemplareZeigen(exemplare, dokument as AssemblyDocument);
                }
            };
            exemplare.SelectedIndexChanged += (s, e) =>
            {
                if (_aufbauen)
                {
                    return;
                }
                SelectSet auswahl = app.ActiveDocument.SelectSet;
                var gewählt = exemplare.SelectedItems.Cast<ListViewItem>().Select(i => i.Tag).ToList();
                if (!gewählt.SequenceEqual(auswahl.Cast<object>()))
                {
                    auswahl.Clear();
                    gewählt.ForEach(auswahl.Select);
                }
            };
            app.ActiveView.Updated += (s, e) =>
            {
                ExemplareZeigen(exemplare, app.ActiveDocument as AssemblyDocument);
                HervorhebungZeigen(exemplare, app.ActiveDocument);
            };
            speichern.Click += (s, e) => app.Documents.Cast<Document>().ToList().ForEach(d => d.Save());

            var addIn = new DradeTo.StandardAddInServer();
            // Always passes true as the first-time flag, whereas Inventor passes true only on the
            // first load of an add-in, so code run only on a first load runs on every start here.
            addIn.Activate(new ApplicationAddInSite(app), true);

            app.MainFrame.Shown += (s, e) => dateien.ToList().ForEach(datei => app.Documents.Open(datei));
            app.MainFrame.FormClosing += (s, e) => addIn.Deactivate();
            return (app, addIn, exemplare);
        }

        private static void ExemplareZeigen(ListView liste, AssemblyDocument baugruppe, ComponentOccurrences exemplare = null, string einzug = "")
        {
            if (exemplare == null)
            {
                _aufbauen = true;
                liste.Items.Clear();
                if (baugruppe != null)
                {
                    ExemplareZeigen(liste, baugruppe, baugruppe.ComponentDefinition.Occurrences);
                }
                _aufbauen = false;
                return;
            }
            foreach (ComponentOccurrence occ in exemplare)
            {
                liste.Items.Add(new ListViewItem(new[] { einzug + occ.Name, occ.ReferencedFileDescriptor.FullFileName }) { Tag = occ })
                    .Selected = baugruppe.SelectSet.Cast<object>().Contains(occ);
                if (occ.Definition is AssemblyComponentDefinition unter)
                {
                    ExemplareZeigen(liste, baugruppe, unter.Occurrences, einzug + "    ");
                }
            }
        }

        private static void HervorhebungZeigen(ListView liste, Document dokument)
        {
            foreach (ListViewItem eintrag in liste.Items)
            {
                HighlightSet set = dokument.HighlightSets.LastOrDefault(h => h.Items.Contains(eintrag.Tag));
                eintrag.BackColor = set == null ? SystemColors.Window
                    : System.Drawing.Color.FromArgb((int)(set.Color.Opacity * 255), set.Color.Red, set.Color.Green, set.Color.Blue);
            }
        }
    }
}
