/*
 * Tests how the add-in starts and follows the host: the docked panel and its column width, the
 * filtered list of a single part, updates on selection, activation and saving, and help and links
 * from the dialogs. Links are opened through xdg-open found on PATH. The help test puts a logging
 * script of that name first on PATH, then restores PATH and the console in finally.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DradeTo.Properties;
using Xunit;

namespace DradeTo.Tests
{
    public class StartTests
    {
        [Fact]
        public void J1_AddInZeigtAngedocktePanelParameterliste()
        {
            // Spaltenbreite1 from the settings sets the width of the grid's first column.
            using (var u = new Umgebung(s => s.Spaltenbreite1 = 150))
            {
                Assert.Equal(150, u.Grid.Columns[0].Width);
                // The panel is the first control of the only GroupBox one level below the main
                // frame's controls. After Deactivate and Activate there must again be exactly one
                // such box, holding a visible panel.
                var rahmen = u.App.MainFrame.Controls.Cast<Control>().SelectMany(c => c.Controls.Cast<Control>()).OfType<GroupBox>().Single();
                Assert.Equal("Parameterliste", rahmen.Text);
                Assert.Same(u.Panel, rahmen.Controls[0]);
                Assert.True(u.Panel.Visible);

                u.AddIn.Deactivate();
                u.AddIn.Activate(new Inventor.ApplicationAddInSite(u.App), false);
                rahmen = u.App.MainFrame.Controls.Cast<Control>().SelectMany(c => c.Controls.Cast<Control>()).OfType<GroupBox>().Single();
                Assert.True(rahmen.Controls[0].Visible);
            }
        }

        [Fact]
        public void J2_EinBauteil_ListetGefilterteParameter()
        {
            using (var u = new Umgebung(null, "Seitenteil.ipt"))
            {
                // The exact names and order are expected. d5 is listed but read-only, Lackiert
                // gets a combo cell, and Breite offers its three list values with 30 mm chosen.
                Assert.Equal(new[] { "Hoehe", "Winkel", "Breite", "Anzahl", "Lackiert", "Werkstoff", "Reserve", "d5" }, u.Parameternamen);
                Assert.IsType<DataGridViewComboBoxCell>(u.Zeile("Lackiert").Cells[1]);
                Assert.Equal(new object[] { "20 mm", "30 mm", "40 mm" }, ((DataGridViewComboBoxCell)u.Zeile("Breite").Cells[1]).Items.Cast<object>());
                Assert.Equal("30 mm", u.Zeile("Breite").Cells[1].Value);
                Assert.True(u.Zeile("d5").ReadOnly);
            }
        }
    
        [Fact]
        public void J14_ListeFolgtAuswahlAktivierungUndSpeichernNeuerDokumente()
        {
            // Two documents are opened and the list starts with Gesamtlaenge only. Saving Neu.ipt
            // and then selecting Querstrebe:1 switches the list to that part.
            using (var u = new Umgebung(null, "Neu.ipt", "Rahmen.iam"))
            {
                Assert.Equal(new[] { "Gesamtlaenge" }, u.Parameternamen);
                u.App.Documents.get_ItemByName(u.Pfad("Neu.ipt")).Save();
                u.Auswählen("Querstrebe:1");
                Assert.Equal("Laenge", u.Parameternamen[0]);

                // Opening Seitenteil.ipt switches the list to it, and the standard button shows
                // BitmapResource8.
                u.App.Documents.Open(u.Pfad("Seitenteil.ipt"));
                Assert.Equal("Hoehe", u.Parameternamen[0]);
                Assert.Same(Resources.BitmapResource8, u.Steuerelement<Button>("btnParameterstandard").Image);

                // Neu2.ipt has no parameters at first. A user parameter added and saved must
                // appear, so the list is refreshed on save.
                var neu = (Inventor.PartDocument)u.App.Documents.Open(u.Pfad("Neu2.ipt"));
                Assert.Empty(u.Parameternamen);
                neu.ComponentDefinition.Parameters.UserParameters.AddByExpression("Tiefe", "5 mm", "mm");
                neu.Save();
                Assert.Equal(new[] { "Tiefe" }, u.Parameternamen);
            }
        }

        [Fact]
        public void J15_HilfeFührtInventorBefehlAusUndLinksÖffnenSichÜberXdgOpen()
        {
            using (var u = new Umgebung(null, "Seitenteil.ipt"))
            {
                string protokoll = u.Pfad("xdg-open.log");
                // The script appends its first argument to xdg-open.log, so the opened links can
                // be read back. chmod makes it executable before PATH is changed.
                File.WriteAllText(u.Pfad("xdg-open"), "#!/bin/sh\necho \"$1\" >> \"" + protokoll + "\"\n");
                Process.Start("chmod", "+x " + u.Pfad("xdg-open")).WaitForExit();
                string pfad = Environment.GetEnvironmentVariable("PATH");
                Environment.SetEnvironmentVariable("PATH", u.Ordner + ":" + pfad);
                var ausgabe = new StringWriter();
                TextWriter konsole = Console.Out;
                // Console output is captured because the help button must write the identifier
                // checked below to it.
                Console.SetOut(ausgabe);
                try
                {
                    Umgebung.Antworten<frmParameterBrowserKonfig>(f =>
                    {
                        Umgebung.Feld<Button>(f, "btnHilfe").PerformClick();
                        Klicken(Umgebung.Feld<LinkLabel>(f, "lnkWebsite"));
                        f.Close();
                    });
                    u.Steuerelement<Button>("btnSettings").PerformClick();
                    Umgebung.Antworten<frmParameterFilterKonfig>(f =>
                    {
                        Klicken(Umgebung.Feld<LinkLabel>(f, "lnkHilfe"));
                        f.Close();
                    });
                    u.Steuerelement<Button>("btnFilterKonfig").PerformClick();
                }
                finally
                {
                    Console.SetOut(konsole);
                    Environment.SetEnvironmentVariable("PATH", pfad);
                }

                Assert.Contains("{BC5FEFDC-F8C1-42B6-AC24-362048DCF15F}", ausgabe.ToString());
                // The script runs in separate processes, so the test waits until both lines are in
                // the log, at most 10 s.
                Umgebung.Warten(() => File.Exists(protokoll) && File.ReadAllLines(protokoll).Length >= 2);
                Assert.Equal(new[] { "https://www.parameter-browser.example/", "https://wiki.example/parameterbrowser/Allgemein" }, File.ReadAllLines(protokoll));
            }
        }

        /// <summary>
        /// OnClick is protected on Control, so it is called through reflection to raise the link
        /// label's click.
        /// </summary>
        private static void Klicken(LinkLabel link) =>
            typeof(Control).GetMethod("OnClick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(link, new object[] { EventArgs.Empty });
    }
}
