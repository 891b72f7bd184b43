/*
 * xUnit tests of the parameter filter dialog: filters are created, chosen, stored in the XML
 * filter file, kept across a fresh host start, removed, reset to the default filter after a broken
 * file, and exported to and imported from an Excel workbook. FilterAnlegen drives the dialog's own
 * buttons to add a named filter and its parameters.
 */
using System.Data;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using DradeTo.Lib;
using Xunit;

namespace DradeTo.Tests
{
    public class FilterTests
    {
        /// <summary>creates a filter in the filter dialog and adds parameters of the document to it</summary>
        private static void FilterAnlegen(Form f, string name, params string[] parameter)
        {
            Umgebung.Feld<Button>(f, "btnSavePFaddNew").PerformClick();
            Umgebung.Feld<TextBox>(f, "tbxAdNewPFName").Text = name;
            Umgebung.Feld<Button>(f, "btnAdNewPFSave").PerformClick();
            foreach (string p in parameter)
            {
                // Each parameter is selected in the list and added with its own click, so the
                // filter receives them in the order given.
                Umgebung.Feld<ListBox>(f, "lbxParameter").SelectedItem = p;
                Umgebung.Feld<Button>(f, "btnSavePFAdd").PerformClick();
            }
        }

        [Fact]
        public void J12_FilterAnlegenSpeichernAnwendenUndEntfernen()
        {
            using (var u = new Umgebung(null, "Seitenteil.ipt"))
            {
                string[] angezeigt = null;
                Umgebung.Antworten<frmParameterFilterKonfig>(f =>
                {
                    FilterAnlegen(f, "Profil", "Breite", "Hoehe");
                    angezeigt = Umgebung.Feld<DataGridView>(f, "dgvParameter").Rows.Cast<DataGridViewRow>().Where(z => !z.IsNewRow).Select(z => (string)z.Cells[0].Value).ToArray();
                    FilterAnlegen(f, "Lack", "Lackiert");
                    // Selecting Profil before OK makes it the filter chosen on the main form, as
                    // checked below.
                    Umgebung.Feld<ComboBox>(f, "filterComboBox").SelectedItem = "Profil";
                    Umgebung.Feld<Button>(f, "btnOk").PerformClick();
                });
                u.Steuerelement<Button>("btnFilterKonfig").PerformClick();

                var gespeichert = new DataSet();
                gespeichert.ReadXml(Configuration.ParamFilterDatei);
                // The file holds one table per filter, named after it, with the parameter names in
                // its first column.
                Assert.Equal(new[] { "Breite", "Hoehe" }, gespeichert.Tables["Profil"].Rows.Cast<DataRow>().Select(r => r[0]));
                Assert.Equal(new[] { "Breite", "Hoehe" }, angezeigt);
                Assert.Equal("Profil", u.Steuerelement<ComboBox>("cbxFilter").SelectedItem);
                u.Steuerelement<CheckBox>("chkFilter").Checked = true;
                // Once the filter is switched on, only the two parameters of Profil remain in the
                // list, expected in this order rather than in the filter's.
                Assert.Equal(new[] { "Hoehe", "Breite" }, u.Parameternamen);

                // A second host is started to show that the filters and the chosen one are kept
                // across a fresh start; the add-in's form is reached through its private field.
                var neustart = InventorHost.Program.Starten(new string[0]);
                neustart.App.MainFrame.Show();
                var filterNachNeustart = Umgebung.Feld<ComboBox>(Umgebung.Feld<FrmForm1>(neustart.AddIn, "m_parameterliste"), "cbxFilter");
                // The main form's list holds only the created filters, without the default filter
                // the dialog shows.
                Assert.Equal(new[] { "Profil", "Lack" }, filterNachNeustart.Items.Cast<string>());
                Assert.Equal("Profil", filterNachNeustart.SelectedItem);

                Umgebung.Antworten<frmParameterFilterKonfig>(f =>
                {
                    Umgebung.Feld<ComboBox>(f, "filterComboBox").SelectedItem = "Lack";
                    Umgebung.Feld<Button>(f, "btnSavePFRemove").PerformClick();
                    Umgebung.Feld<Button>(f, "btnOk").PerformClick();
                });
                u.Steuerelement<Button>("btnFilterKonfig").PerformClick();

                gespeichert = new DataSet();
                gespeichert.ReadXml(Configuration.ParamFilterDatei);
                Assert.Equal(new[] { "Profil" }, gespeichert.Tables.Cast<DataTable>().Select(t => t.TableName));

                // Overwrites the filter file with unfinished XML to test the read error.
                File.WriteAllText(Configuration.ParamFilterDatei, "<Filter><kaputt>");
                string[] nachFehler = null;
                Umgebung.Meldung();
                Umgebung.Antworten<frmParameterFilterKonfig>(f =>
                {
                    nachFehler = Umgebung.Feld<ComboBox>(f, "filterComboBox").Items.Cast<string>().ToArray();
                    Umgebung.Feld<Button>(f, "btnOk").PerformClick();
                });
                u.Steuerelement<Button>("btnFilterKonfig").PerformClick();
                // After the failed read, the dialog offers only the default filter.
                Assert.Equal(new[] { "Standard" }, nachFehler);
            }
        }

        [Fact]
        public void J13_FilterNachExcelExportierenUndWiederImportieren()
        {
            using (var u = new Umgebung(null, "Seitenteil.ipt"))
            {
                string mappe = u.Pfad("Filter.xlsx");
                string[] filter = null;
                string[] profil = null;
                Umgebung.Antworten<frmParameterFilterKonfig>(f =>
                {
                    FilterAnlegen(f, "Profil", "Breite", "Hoehe");
                    Umgebung.Datei(mappe);
                    Umgebung.Feld<Button>(f, "btnSavePFExport").PerformClick();

                    // Profil is removed after the export so that the import has to bring it back.
                    Umgebung.Feld<Button>(f, "btnSavePFRemove").PerformClick();
                    Umgebung.Datei(mappe);
                    Umgebung.Feld<Button>(f, "btnSavePFImport").PerformClick();

                    File.WriteAllText(u.Pfad("Kaputt.xlsx"), "keine Arbeitsmappe");
                    Umgebung.Datei(u.Pfad("Kaputt.xlsx"));
                    Umgebung.Meldung();
                    // Importing a file that is not a workbook is expected to give a message and
                    // add no filter.
                    Umgebung.Feld<Button>(f, "btnSavePFImport").PerformClick();

                    var combo = Umgebung.Feld<ComboBox>(f, "filterComboBox");
                    filter = combo.Items.Cast<string>().ToArray();
                    combo.SelectedItem = "Profil";
                    profil = ((DataTable)Umgebung.Feld<DataGridView>(f, "dgvParameter").DataSource).Rows.Cast<DataRow>().Select(r => (string)r[0]).ToArray();
                    f.Close();
                });
                u.Steuerelement<Button>("btnFilterKonfig").PerformClick();

                Assert.True(File.Exists(mappe));
                // Standard and Profil only: the broken import added nothing, and Profil appears
                // once.
                Assert.Equal(new[] { "Standard", "Profil" }, filter);
                Assert.Equal(new[] { "Breite", "Hoehe" }, profil);
            }
        }
    }
}
