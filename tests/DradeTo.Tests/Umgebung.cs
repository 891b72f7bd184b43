using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DradeTo;
using DradeTo.Properties;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace DradeTo.Tests
{
    /// <summary>
    /// the stand-in Inventor with the add-in started as the host example starts it, on copies of the sample files;
    /// settings and data files live in a temporary folder
    /// </summary>
    internal sealed class Umgebung : IDisposable
    {
        /// <summary>
        /// One temporary base per test run. XDG config and data point there, and user-dirs.dirs
        /// names a desktop folder inside it, so desktop and config lookups stay in the temporary
        /// tree.
        /// </summary>
        static Umgebung()
        {
            string basis = Path.Combine(Path.GetTempPath(), "DradeTo.Tests." + Guid.NewGuid().ToString("N"));
            string desktop = Directory.CreateDirectory(Path.Combine(basis, "Desktop")).FullName;
            Directory.CreateDirectory(Path.Combine(basis, "config"));
            File.WriteAllText(Path.Combine(basis, "config", "user-dirs.dirs"), "XDG_DESKTOP_DIR=\"" + desktop + "\"\n");
            Environment.SetEnvironmentVariable("XDG_CONFIG_HOME", Path.Combine(basis, "config"));
            Environment.SetEnvironmentVariable("XDG_DATA_HOME", Path.Combine(basis, "data"));
            // Only the first handler exception is kept. Later ones are dropped.
            Application.ThreadException += (s, e) => Fehler = Fehler ?? e.Exception;
        }

        /// <summary>the first exception an event handler threw, reported when the test ends</summary>
        private static Exception Fehler;

        /// <summary>
        /// Timers from Antworten are kept so Dispose can drop unanswered ones. A leftover timer
        /// would otherwise answer a window of a later test.
        /// </summary>
        private static readonly System.Collections.Generic.List<Timer> Wartend = new System.Collections.Generic.List<Timer>();

        /// <summary>cancels a modal window that no test answers, so the test fails instead of hanging</summary>
        private readonly Timer Wächter = new Timer { Interval = 20000 };

        public Inventor.Application App { get; }
        public StandardAddInServer AddIn { get; }
        public ListView Exemplare { get; }
        public FrmForm1 Panel { get; }
        public string Ordner { get; } = Path.Combine(Path.GetTempPath(), "DradeTo.Tests." + Guid.NewGuid().ToString("N"));

        public Umgebung(Action<Settings> einstellungen = null, params string[] dateien)
        {
            // The field is static, so each test starts with it cleared.
            Fehler = null;
            // After 20 s every modal window is cancelled and a timeout recorded, unless an earlier
            // error is already held.
            Wächter.Tick += (s, e) =>
            {
                foreach (Form f in Application.OpenForms.Cast<Form>().Where(f => f.Modal).ToList())
                {
                    Fehler = Fehler ?? new TimeoutException("unbeantwortetes Fenster: " + f.Text);
                    f.DialogResult = DialogResult.Cancel;
                }
            };
            Wächter.Start();
            // Reset comes first. The default standard path is set next, and the callback may then
            // override it, as an empty path does.
            Settings.Default.Reset();
            Directory.CreateDirectory(Ordner);
            Settings.Default.ParamDateiPfad = Pfad("Standard.xml");
            einstellungen?.Invoke(Settings.Default);
            // File.Copy does not overwrite, so a file name present in both folders throws.
            foreach (string datei in Directory.GetFiles(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Beispiel"))
                .Concat(Directory.GetFiles(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Daten"))))
            {
                File.Copy(datei, Pfad(Path.GetFileName(datei)));
            }
            (App, AddIn, Exemplare) = InventorHost.Program.Starten(dateien.Select(Pfad).ToArray());
            Panel = Feld<FrmForm1>(AddIn, "m_parameterliste");
            App.MainFrame.Show();
            // Pending window messages are handled before any assertion reads the panel.
            Application.DoEvents();
        }

        public string Pfad(string datei) => Path.Combine(Ordner, datei);

        public DataGridView Grid => Panel.parameterGrid;

        public T Steuerelement<T>(string name) => Feld<T>(Panel, name);

        public static T Feld<T>(object objekt, string name)
        {
            // DeclaredOnly with the walk up the base types also finds private fields of base
            // classes. A name no type declares ends in a NullReferenceException once the walk
            // passes object.
            for (Type typ = objekt.GetType(); ; typ = typ.BaseType)
            {
                FieldInfo feld = typ.GetField(name, BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.Public | BindingFlags.DeclaredOnly);
                if (feld != null)
                {
                    return (T)feld.GetValue(objekt);
                }
            }
        }

        public void Aufrufen(string methode, params object[] argumente) =>
            typeof(FrmForm1).GetMethod(methode, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(Panel, argumente);

        public Inventor.Parameters Parameter(string datei) => ((Inventor.PartDocument)App.Documents.get_ItemByName(Pfad(datei))).ComponentDefinition.Parameters;

        /// <summary>
        /// Single throws when no row, or more than one, has that name.
        /// </summary>
        public DataGridViewRow Zeile(string parameter) => Grid.Rows.Cast<DataGridViewRow>().Single(z => (string)z.Cells[0].Value == parameter);

        public string[] Parameternamen => Grid.Rows.Cast<DataGridViewRow>().Select(z => (string)z.Cells[0].Value).ToArray();

        /// <summary>selects occurrences by name in the host's list</summary>
        public void Auswählen(params string[] exemplare)
        {
            foreach (ListViewItem eintrag in Exemplare.Items)
            {
                // Every item is set, so items not named are deselected.
                eintrag.Selected = exemplare.Contains(eintrag.Text);
            }
        }

        /// <summary>answers the next window of that type the code opens, modal or not, once it is shown</summary>
        public static void Antworten<T>(Action<T> antwort, Func<T, bool> passt = null) where T : Form
        {
            // Ticks also run inside a modal dialog's loop, so a window opened with ShowDialog is
            // answered while the call blocks.
            var timer = new Timer { Interval = 50 };
            Wartend.Add(timer);
            timer.Tick += (s, e) =>
            {
                T fenster = Application.OpenForms.OfType<T>().FirstOrDefault(f => f.Visible && (passt == null || passt(f)));
                if (fenster != null)
                {
                    // Stopped before answering, since the answer may open another modal window
                    // whose loop would tick this timer again.
                    timer.Stop();
                    timer.Dispose();
                    antwort(fenster);
                }
            };
            timer.Start();
        }

        /// <summary>lets the window loop run until the condition holds, at most 10 s</summary>
        public static void Warten(Func<bool> bedingung)
        {
            var uhr = System.Diagnostics.Stopwatch.StartNew();
            // Gives up silently after 10 s. The caller's assertion then fails.
            while (!bedingung() && uhr.Elapsed.TotalSeconds < 10)
            {
                Application.DoEvents();
                System.Threading.Thread.Sleep(20);
            }
        }

        /// <summary>brings the tab page to the front, as the user does before using its controls</summary>
        public static void Seite(Form dialog, string seite)
        {
            Feld<TabControl>(dialog, "tabControl").SelectedTab = Feld<TabPage>(dialog, seite);
        }

        /// <summary>types the values into the grid's new row, cell by cell, as the user does</summary>
        public static void Eintippen(DataGridView grid, params string[] werte)
        {
            // Read once so every value goes into the same row even after typing adds a further new
            // row.
            int neu = grid.NewRowIndex;
            for (int spalte = 0; spalte < werte.Length; spalte++)
            {
                grid.CurrentCell = grid.Rows[neu].Cells[spalte];
                grid.BeginEdit(false);
                grid.EditingControl.Text = werte[spalte];
            }
            // Moving back to the first cell ends the edit of the last one.
            grid.CurrentCell = grid.Rows[neu].Cells[0];
        }

        /// <summary>answers the next message box with the given button and hands on its text</summary>
        public static void Meldung(Action<string> text = null, DialogResult knopf = DialogResult.OK) =>
            Antworten<Form>(f => { text?.Invoke(Feld<string>(f, "msgbox_text")); f.DialogResult = knopf; }, f => f.GetType().Name == "MessageBoxForm");

        /// <summary>answers the next file dialog with that file name, or cancels it for null</summary>
        public static void Datei(string pfad) => Antworten<Form>(f =>
        {
            // The dialog object is held in the form's owner field.
            object dialog = Feld<object>(f, "owner");
            Feld<ComboBox>(dialog, "fileNameComboBox").Text = pfad;
            Feld<Button>(dialog, pfad == null ? "cancelButton" : "openSaveButton").PerformClick();
        }, f => f.GetType().Name == "DialogForm");

        public void Dispose()
        {
            // Timers go first, so nothing answers or cancels windows during teardown.
            Wächter.Dispose();
            Wartend.ForEach(t => t.Dispose());
            Wartend.Clear();
            App.MainFrame.Close();
            foreach (Form f in Application.OpenForms.Cast<Form>().ToList())
            {
                f.Dispose();
            }
            App.MainFrame.Dispose();
            Directory.Delete(Ordner, true);
            // Cleared before throwing so the next test starts clean. Throwing here makes the
            // handler error fail the test that caused it.
            Exception fehler = Fehler;
            Fehler = null;
            if (fehler != null)
            {
                throw new Exception("Fehler in einem Ereignishandler", fehler);
            }
        }
    }
}
