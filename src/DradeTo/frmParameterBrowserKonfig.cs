/*
 * A settings dialog for the parameter browser add-in that runs inside the Inventor window. It
 * loads the user settings, a parameter standard and a parameter favourites list into four tab
 * pages, and it writes them back when OK is clicked. The standard can come from a spreadsheet file
 * or from the parameters of the active part document; the parameter selection dialog then picks
 * the entries, which are written into the document. Most change handlers only enable the OK
 * button, but a few save a setting straight away, so those values survive Cancel. The form has no
 * border, so this code does its own dragging, resizing, minimising and closing.
 */
namespace DradeTo {
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Data;
    using System.Diagnostics;
    using System.Drawing;
    using System.IO;
    using System.Runtime.InteropServices;
    using System.Windows.Forms;
    using DradeTo.Lib;
    using DradeTo.Properties;

    /// <summary>
    /// Borderless form. The drag handlers on the title bar move it, and WndProc supplies the resize
    /// edges.
    /// </summary>
    public class frmParameterBrowserKonfig : Form {
        private Inventor.Application invApp;
        /// <summary>
        /// Win32 call used in Load to make the Inventor main window the owner of this form, so the
        /// dialog stays above it.
        /// </summary>
        [DllImport("user32.dll", EntryPoint = "SetWindowLong")]
        public static extern IntPtr SetWindowLong(IntPtr hWnd, int nIndex, int dwNewLong);
        /// <summary>
        /// Index for SetWindowLong that sets the owner window, not a visual parent.
        /// </summary>
        public static readonly int GWL_HWNDPARENT = -8;
        /// <summary>
        /// Hit-test message sent when the mouse is over the window. WndProc answers it with one of
        /// the HT codes below to offer resizing.
        /// </summary>
        private const int WM_NCHITTEST = 0x84;
        /// <summary>
        /// Standard Win32 hit-test result codes for the left, right, top and bottom edges and the
        /// four corners.
        /// </summary>
        private const int HTLEFT = 10;
        private const int HTRIGHT = 11;
        private const int HTTOP = 12;
        private const int HTTOPLEFT = 13;
        private const int HTTOPRIGHT = 14;
        private const int HTBOTTOM = 15;
        private const int HTBOTTOMLEFT = 16;
        private const int HTBOTTOMRIGHT = 17;
        private Inventor.Parameters parameters;
        /// <summary>
        /// The three "Vorher" fields hold values captured in the constructor, before this dialog
        /// changes anything. The form itself never reads them.
        /// </summary>
        public bool DateinameInListeZeigenVorher;
        public bool ParameterStandardVerwendenVorher;
        public string NamenslisteVorher;
        /// <summary>
        /// True between a mouse-down and mouse-up on the title panel or title label. dragStartPoint
        /// holds the mouse position at mouse-down, relative to that control.
        /// </summary>
        private bool isDragging;
        private Point dragStartPoint;
        /// <summary>
        /// Parameter standard shown in the table on the standard tab. It can be passed in, read
        /// from a file, built from the document, or replaced by the selection dialog.
        /// </summary>
        private Parameterstandard vorgabeStandard;
        /// <summary>
        /// Set by the favourites grid handlers, which are attached only in Shown. btnOk_Click
        /// writes the favourites file only when this is true.
        /// </summary>
        private bool favoritenGeaendert;
        /// <summary>
        /// Set whenever a cell of the standard table changes and reset after each refill.
        /// btnOk_Click uses it to offer to apply the table first.
        /// </summary>
        private bool vorgabeGeaendert;
        private IContainer components;
        private CheckBox chkUngenutzteLoeschen;
        private NumericUpDown numUngenutzteDeckkraft;
        private CheckBox chkUngenutzteEinfaerben;
        private Button btnFarbeUngenutzte;
        private CheckBox chkGeaenderteEinfaerben;
        private Button btnFarbeGeaenderte;
        private NumericUpDown numGeaenderteDeckkraft;
        private CheckBox chkBenutzerparam;
        private CheckBox chkSchluesselparam;
        private CheckBox chkExportparam;
        private RadioButton rbDateinameZeigen;
        private RadioButton rbDateinameNichtZeigen;
        private ColorDialog colorDialog;
        private CheckBox chkParameterStandardVerwenden;
        private Button btnOk;
        private Button btnVorgabedateiWaehlen;
        private Button btnVorgabeAusDokument;
        private TextBox txtParamDateiPfad;
        private Button btnAbbrechen;
        private ToolTip toolTip;
        private CheckBox chkStandardAutomatischPruefen;
        private CheckBox chkSpeichernUnterUndErsetzen;
        private Button btnVorgabedateiBearbeiten;
        private Button btnVorgabeErgaenzen;
        private TextBox txtHinweis;
        private CheckBox chkVerschiedeneEinfaerben;
        private NumericUpDown numVerschiedeneDeckkraft;
        private Button btnFarbeVerschiedene;
        private DataGridView dgvParameterfavoriten;
        private PictureBox picLogo;
        private CheckBox chkAlleMitDiesemParamEinfaerben;
        private NumericUpDown numAlleMitDiesemParamDeckkraft;
        private Button btnFarbeAlleMitDiesemParam;
        private Label lblFavoritenHinweis;
        private CheckBox chkParameterfavoriten;
        private Panel pnlTitel;
        private Label lblVersion;
        private Button btnMinimieren;
        private Button btnSchliessen;
        private Label lblTitel;
        private LinkLabel lnkWebsite;
        private Panel pnlFuss;
        private Panel pnlInhalt;
        private Label lblFilterUeberschrift;
        private Label lblFavoritenUeberschrift;
        private Label lblVorgabeUeberschrift;
        private Label lblFarbenUeberschrift;

        private Label lblSpeichernUeberschrift;
        private Label lblAnzeigeUeberschrift;
        private Label lblFussText;

        private DataGridView dgvVorgabeParameter;

        private DataGridViewTextBoxColumn colName;
        private DataGridViewTextBoxColumn colWert;
        private DataGridViewCheckBoxColumn colSchluessel;
        private DataGridViewCheckBoxColumn colExport;
        private DataGridViewTextBoxColumn colKommentar;

        private CheckBox chkNichtVorhandeneNeuAnlegen;
        private CheckBox chkParamAnhaengen;

        private Button btnSicherungInfo;
        private CheckBox chkUmbenannteparam;
        private Button btnHilfe;
        private Label lblAuswahlUeberschrift;
        private CheckBox chkRekursivBeiMehrfachauswahl;
        private RadioButton rbEinzelauswahl;
        private RadioButton rbMehrfachauswahl;
        private Button btnVorgabedateiLoeschen;

        private TabControl tabControl;
        private TabPage tabAllgemein;
        private TabPage tabAnzeige;
        private TabPage tabVorgabe;
        private TabPage tabFavoriten;

        private TableLayoutPanel tlpAllgemein;
        private TableLayoutPanel tlpAnzeige;
        private TableLayoutPanel tlpVorgabe;
        private TableLayoutPanel tlpFavoriten;

        /// <summary>
        /// Reads the earlier settings snapshot before Load runs. Load can still replace
        /// vorgabeStandard later if the one passed in here is null.
        /// </summary>
        public frmParameterBrowserKonfig(
            Inventor.Application inventorApp,
            Parameterstandard parameterStandard) {
            InitializeComponent();
            ParameterStandardVerwendenVorher = Settings.Default.ParameterStandardVerwenden;
            invApp = inventorApp;
            lblVersion.Text = "ITParameterBrowser " + Settings.Default.Version;
            DateinameInListeZeigenVorher = Settings.Default.DateinameInListeZeigen;
            vorgabeStandard = parameterStandard;
            NamenslisteVorher = NamesListFromStandard(parameterStandard);
        }

        /// <summary>
        /// Joins the parameter names in enumeration order with ", ". For example, two entries named
        /// A and B give "A, B".
        /// </summary>
        public static string NamesListFromStandard(Parameterstandard parameterStandard) {
            List<string> list = new List<string>();
            foreach (VorgabeParameter vorgabeParameter in parameterStandard) {
                list.Add(vorgabeParameter.Name);
            }
            return string.Join(", ", list);
        }

        /// <summary>
        /// Runs before the form is first shown. It sets the owner and chrome, restores position and
        /// size, loads the settings into the controls, then obtains the standard and fills its
        /// table.
        /// </summary>
        private void frmParameterBrowserKonfig_Load(object sender, EventArgs e) {
            Point point;
            bool positionGefunden;
            bool geladen;
            // Ties the dialog to the Inventor main frame, so it minimises and stays on top
            // together with Inventor.
            SetWindowLong(
                Handle,
                GWL_HWNDPARENT,
                invApp.MainFrameHWND);
            AutoScaleMode = AutoScaleMode.Dpi;
            pnlTitel.MouseDown += Titel_MouseDown;
            pnlTitel.MouseMove += Titel_MouseMove;
            pnlTitel.MouseUp += Titel_MouseUp;
            lblTitel.MouseDown += Titel_MouseDown;
            lblTitel.MouseMove += Titel_MouseMove;
            lblTitel.MouseUp += Titel_MouseUp;
            btnSchliessen.MouseEnter += btnSchliessen_MouseEnter;
            btnSchliessen.MouseLeave += btnSchliessen_MouseLeave;
            btnSchliessen.Click += btnSchliessen_Click;
            btnMinimieren.MouseEnter += btnMinimieren_MouseEnter;
            btnMinimieren.MouseLeave += btnMinimieren_MouseLeave;
            btnMinimieren.Click += btnMinimieren_Click;
            lnkWebsite.Click += lnkWebsite_Click;
            // The 4-pixel padding lets the form's back colour show as a frame around the docked
            // title and footer panels. It roughly matches the 5-pixel resize zone in WndProc.
            Padding = new Padding(4);
            BackColor = Color.FromArgb(242, 197, 106);
            // The saved position is used only if it lies inside the working area of some current
            // screen. Otherwise, for example after a monitor was removed, the form opens 100
            // pixels right of and below Inventor's top-left corner.
            point = Settings.Default.LetztePos;
            Screen[] allScreens = Screen.AllScreens;
            positionGefunden = false;
            for (int index = 0; index < allScreens.Length; index++) {
                Rectangle workingArea = allScreens[index].WorkingArea;
                if (workingArea.Contains(point)) {
                    positionGefunden = true;
                    break;
                }
            }
            if (!positionGefunden) {
                point = new Point(invApp.Left + 100, invApp.Top + 100);
            }
            Location = point;
            Size = Settings.Default.LetzteSize;
            // The minimum size equals the designed client size of 495 by 574 pixels.
            MinimumSize = new Size(
                495,
                574);
            // Must run before the file check below, because it fills txtParamDateiPfad from the
            // settings.
            EinstellungenLaden();
            geladen = false;
            // A standard passed to the constructor takes precedence. Otherwise the standard is
            // read from the saved file path, and KonfigurationEinlesen's result tells whether
            // reading worked.
            if (vorgabeStandard != null) {
                geladen = true;
            } else if (File.Exists(txtParamDateiPfad.Text)) {
                vorgabeStandard = new Parameterstandard(invApp);
                geladen = vorgabeStandard.KonfigurationEinlesen(
                    this,
                    txtParamDateiPfad.Text);
            } else {
                btnVorgabeAusDokument.Enabled = true;
            }
            // The add-to-standard button is enabled only when a standard is loaded and the active
            // document is a part.
            if (geladen && invApp.ActiveDocument is Inventor.PartDocument) {
                btnVorgabeAusDokument.Enabled = true;
                btnVorgabeErgaenzen.Enabled = true;
            } else {
                btnVorgabeAusDokument.Enabled = true;
            }
            Inventor.UnitsOfMeasure unitsOfMeasure = invApp.UnitsOfMeasure;
            // The Value column shows doubles through Inventor's unit conversion in the parameter's
            // own unit and booleans as "True" or "False". Strings are shown as they are, and any
            // other value type gives no row.
            if (vorgabeStandard != null) {
                foreach (VorgabeParameter vorgabeParameter in vorgabeStandard) {
                    string wert;
                    if (vorgabeParameter.Vorgabewert is double zahl) {
                        wert = unitsOfMeasure.GetPreciseStringFromValue(
                            zahl,
                            vorgabeParameter.Einheit);
                    } else if (vorgabeParameter.Vorgabewert is bool wahrheitswert) {
                        wert = wahrheitswert.ToString();
                    } else {
                        string text = vorgabeParameter.Vorgabewert as string;
                        if (text == null) {
                            continue;
                        }
                        wert = text;
                    }
                    int index = dgvVorgabeParameter.Rows.Add(new object[] {
                        vorgabeParameter.Name,
                        wert,
                        vorgabeParameter.Schlüssel,
                        vorgabeParameter.Export,
                        vorgabeParameter.Kommentar
                    });
                    // The row keeps its VorgabeParameter in Tag, so btnVorgabeAusDokument_Click
                    // can update the same object instead of building a new one.
                    dgvVorgabeParameter.Rows[index].Tag = vorgabeParameter;
                }
            }
            // Filling the table counts as no change, so OK does not ask the user to apply it.
            vorgabeGeaendert = false;
        }

        /// <summary>
        /// Gives the borderless form resizable edges. The base result is kept, and is overridden
        /// only within 5 pixels of a client edge.
        /// </summary>
        protected override void WndProc(ref Message m) {
            base.WndProc(ref m);
            if (m.Msg == WM_NCHITTEST) {
                // LParam holds screen coordinates in its low and high 16 bits. The short casts
                // keep negative values for monitors left of or above the primary one.
                Point pt = new Point((short)((long)m.LParam & 0xffff), (short)(((long)m.LParam >> 16) & 0xffff));
                pt = PointToClient(pt);
                // Corners are checked first inside each side. For example, on a 495×574 client
                // area, the point (2, 572) hits the left edge and lies at 569 or more, so it gives
                // HTBOTTOMLEFT.
                if (pt.X <= 5) {
                    if (pt.Y <= 5) {
                        m.Result = (IntPtr)HTTOPLEFT;
                    } else if (pt.Y >= (base.ClientSize.Height - 5)) {
                        m.Result = (IntPtr)HTBOTTOMLEFT;
                    } else {
                        m.Result = (IntPtr)HTLEFT;
                    }
                } else if (pt.X >= (base.ClientSize.Width - 5)) {
                    if (pt.Y <= 5) {
                        m.Result = (IntPtr)HTTOPRIGHT;
                    } else if (pt.Y >= (base.ClientSize.Height - 5)) {
                        m.Result = (IntPtr)HTBOTTOMRIGHT;
                    } else {
                        m.Result = (IntPtr)HTRIGHT;
                    }
                } else if (pt.Y <= 5) {
                    m.Result = (IntPtr)HTTOP;
                } else if (pt.Y >= (base.ClientSize.Height - 5)) {
                    m.Result = (IntPtr)HTBOTTOM;
                }
            }
        }

        /// <summary>
        /// Both the title panel and the title label route to these three handlers, so either can be
        /// used to drag the form.
        /// </summary>
        private void Titel_MouseDown(object sender, MouseEventArgs e) {
            this.isDragging = true;
            this.dragStartPoint = e.Location;
        }

        private void Titel_MouseMove(object sender, MouseEventArgs e) {
            if (this.isDragging) {
                // Moves the form by how far the mouse has moved from where the drag started. For
                // example, a start point of (10,5) and a mouse at (15,8) shift the form by (5,3).
                // Update repaints at once.
                base.Location = new Point(((this.Location.X - this.dragStartPoint.X) + e.X), ((this.Location.Y - this.dragStartPoint.Y) + e.Y));
                base.Update();
            }
        }

        private void Titel_MouseUp(object sender, MouseEventArgs e) {
            this.isDragging = false;
        }

        private void btnMinimieren_MouseEnter(object sender, EventArgs e) {
            this.btnMinimieren.BackColor = SystemColors.GradientActiveCaption;
            this.btnMinimieren.ForeColor = Color.DarkRed;
        }

        private void btnMinimieren_MouseLeave(object sender, EventArgs e) {
            this.btnMinimieren.BackColor = SystemColors.Control;
            this.btnMinimieren.ForeColor = SystemColors.ControlText;
        }

        /// <summary>
        /// These custom title buttons replace the system caption buttons that FormBorderStyle.None
        /// removes.
        /// </summary>
        private void btnMinimieren_Click(object sender, EventArgs e) {
            base.WindowState = FormWindowState.Minimized;
        }

        private void btnSchliessen_MouseEnter(object sender, EventArgs e) {
            this.btnSchliessen.ForeColor = Color.White;
            this.btnSchliessen.BackColor = Color.DarkRed;
        }

        private void btnSchliessen_MouseLeave(object sender, EventArgs e) {
            this.btnSchliessen.ForeColor = SystemColors.ControlText;
            this.btnSchliessen.BackColor = SystemColors.Control;
        }

        /// <summary>
        /// btnSchliessen has DialogResult.Cancel set in InitializeComponent, and this closes
        /// without saving the settings.
        /// </summary>
        private void btnSchliessen_Click(object sender, EventArgs e) {
            base.Close();
        }

        /// <summary>
        /// Opens the product website through the add-in's Browser helper.
        /// </summary>
        private void lnkWebsite_Click(object sender, EventArgs e) {
            Browser.Öffnen("https://www.parameter-browser.example/");
        }

        /// <summary>
        /// Copies the settings into the controls. Setting Checked or Text here runs the change
        /// handlers wired in InitializeComponent whenever the value actually changes, so some of
        /// them enable OK or save settings again during loading.
        /// </summary>
        private void EinstellungenLaden() {
            string paramDateiPfad;
            this.rbEinzelauswahl.Checked = Settings.Default.Einzelauswahl;
            this.rbMehrfachauswahl.Checked = !rbEinzelauswahl.Checked;
            this.chkRekursivBeiMehrfachauswahl.Checked = Settings.Default.RekursivBeiMehrfachauswahl;
            this.chkRekursivBeiMehrfachauswahl.Enabled = rbMehrfachauswahl.Checked;
            if (Settings.Default.DateinameInListeZeigen) {
                this.rbDateinameZeigen.Checked = true;
                rbDateinameNichtZeigen.Checked = false;
            } else {
                this.rbDateinameZeigen.Checked = false;
                rbDateinameNichtZeigen.Checked = true;
            }
            this.chkSpeichernUnterUndErsetzen.Checked = Settings.Default.SpeichernUnterUndErsetzen;
            this.chkUmbenannteparam.Checked = Settings.Default.Umbenannteparam;
            this.chkBenutzerparam.Checked = Settings.Default.Benutzerparam;
            this.chkExportparam.Checked = Settings.Default.Exportparam;
            this.chkSchluesselparam.Checked = Settings.Default.Schlüsselparam;
            this.chkGeaenderteEinfaerben.Checked = Settings.Default.GeänderteEinfärben;
            // Each colour button shows its colour fully opaque. The stored alpha goes into the
            // matching opacity spinner through DeckkraftAusFarbe.
            btnFarbeGeaenderte.BackColor = Color.FromArgb(255, Settings.Default.FarbeGeänderte);
            this.numGeaenderteDeckkraft.Value = DeckkraftAusFarbe(Settings.Default.FarbeGeänderte);
            this.chkUngenutzteEinfaerben.Checked = Settings.Default.UngenutzteEinfärben;
            btnFarbeUngenutzte.BackColor = Color.FromArgb(255, Settings.Default.FarbeUngenutzte);
            this.numUngenutzteDeckkraft.Value = DeckkraftAusFarbe(Settings.Default.FarbeUngenutzte);
            this.chkVerschiedeneEinfaerben.Checked = Settings.Default.VerschiedeneEinfärben;
            btnFarbeVerschiedene.BackColor = Color.FromArgb(255, Settings.Default.FarbeVerschiedene);
            this.numVerschiedeneDeckkraft.Value = DeckkraftAusFarbe(Settings.Default.FarbeVerschiedene);
            this.chkAlleMitDiesemParamEinfaerben.Checked = Settings.Default.AlleMitDiesemParamEinfärben;
            btnFarbeAlleMitDiesemParam.BackColor = Color.FromArgb(255, Settings.Default.FarbeAlleMitDiesemParam);
            this.numAlleMitDiesemParamDeckkraft.Value = DeckkraftAusFarbe(Settings.Default.FarbeAlleMitDiesemParam);
            // The standard options start out cleared and disabled. Only a valid path below enables
            // the main checkbox, and its handler then decides about the dependent options.
            this.chkParameterStandardVerwenden.Checked = false;
            chkParameterStandardVerwenden.Enabled = false;
            chkStandardAutomatischPruefen.Enabled = false;
            chkNichtVorhandeneNeuAnlegen.Enabled = false;
            chkUngenutzteLoeschen.Enabled = false;
            paramDateiPfad = Settings.Default.ParamDateiPfad;
            // A saved path whose file is gone is reported and cleared. An empty path also takes
            // the else branch and enables the checkbox.
            if (paramDateiPfad.Length > 0 && !File.Exists(paramDateiPfad)) {
                MessageBox.Show(this, "Die Parametervorgabedatei: " + paramDateiPfad + " wurde nicht gefunden!", "Nicht gefunden!", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1);
                this.txtParamDateiPfad.Text = "";
            } else {
                txtParamDateiPfad.Text = paramDateiPfad;
                chkParameterStandardVerwenden.Enabled = true;
            }
            // Setting this to true runs chkParameterStandardVerwenden_CheckedChanged, which checks
            // the saved file again and enables the automatic check option.
            this.chkParameterStandardVerwenden.Checked = Settings.Default.ParameterStandardVerwenden;
            this.chkStandardAutomatischPruefen.Checked = Settings.Default.StandardAutomatischPrüfen;
            this.chkNichtVorhandeneNeuAnlegen.Checked = Settings.Default.NichtVorhandeneNeuAnlegen;
            this.chkUngenutzteLoeschen.Checked = Settings.Default.UngenutzteLöschen;
            this.chkParamAnhaengen.Checked = Settings.Default.ParamAnhängen;
            this.chkParameterfavoriten.Checked = Settings.Default.Parameterfavoriten;
            // The DataTable kept in Tag is the one btnOk_Click refills and exports. The grid has
            // one column per table column and one row per table row.
            if (ParameterFavoritenImportieren(out DataTable dtParamFavs)) {
                dgvParameterfavoriten.Tag = dtParamFavs; // ungebunden gefüllt: Mono wirft beim Hinzufügen von Zeilen in ein an eine DataTable gebundenes Grid
                foreach (DataColumn spalte in dtParamFavs.Columns)
                    dgvParameterfavoriten.Columns.Add(spalte.ColumnName, spalte.ColumnName);
                foreach (DataRow zeile in dtParamFavs.Rows)
                    dgvParameterfavoriten.Rows.Add(zeile.ItemArray);
                // Splits the width between name and value at 40 to 60. This needs at least two
                // columns, as the default table has.
                dgvParameterfavoriten.Columns[0].FillWeight = 40f;
                dgvParameterfavoriten.Columns[1].FillWeight = 60f;
            }
        }

        /// <summary>
        /// Turns a colour's alpha into a spinner value clamped to the spinners' range from 0.1 to
        /// 0.9. Assigning a value outside a NumericUpDown's Minimum or Maximum throws. For example,
        /// an alpha of 255 gives 0.996, clamped to 0.9; 0 gives 0.1; 128 gives 0.5.
        /// </summary>
        private decimal DeckkraftAusFarbe(Color farbe) {
            decimal deckkraft = (decimal)(farbe.A / 256.0);
            if (deckkraft > 0.8999m) {
                deckkraft = 0.9m;
            } else if (deckkraft < 0.10001m) {
                deckkraft = 0.1m;
            }
            return deckkraft;
        }

        /// <summary>
        /// The favourites handlers are attached only after Load. Filling the grid in
        /// EinstellungenLaden therefore does not mark the favourites as changed.
        /// </summary>
        private void frmParameterBrowserKonfig_Shown(object sender, EventArgs e) {
            this.dgvParameterfavoriten.CellValueChanged += new DataGridViewCellEventHandler(this.dgvParameterfavoriten_CellValueChanged);
            this.dgvParameterfavoriten.RowsAdded += new DataGridViewRowsAddedEventHandler(this.dgvParameterfavoriten_RowsAdded);
            this.dgvParameterfavoriten.RowsRemoved += new DataGridViewRowsRemovedEventHandler(this.dgvParameterfavoriten_RowsRemoved);
            favoritenGeaendert = false;
        }

        /// <summary>
        /// This and the matching handlers below only enable OK. The new values are read from the
        /// controls in btnOk_Click.
        /// </summary>
        private void rbDateinameZeigen_CheckedChanged(object sender, EventArgs e) {
            btnOk.Enabled = true;
        }

        private void chkParameterfilter_CheckedChanged(object sender, EventArgs e) {
            btnOk.Enabled = true;
        }

        private void chkSchluesselparam_CheckedChanged(object sender, EventArgs e) {
            btnOk.Enabled = true;
        }

        private void chkExportparam_CheckedChanged(object sender, EventArgs e) {
            btnOk.Enabled = true;
        }

        /// <summary>
        /// Unlike most options, this one is saved immediately, so it stays saved even if the dialog
        /// is cancelled.
        /// </summary>
        private void chkSpeichernUnterUndErsetzen_CheckedChanged(object sender, EventArgs e) {
            btnOk.Enabled = true;
            Settings.Default.SpeichernUnterUndErsetzen = chkSpeichernUnterUndErsetzen.Checked;
            Settings.Default.Save();
        }

        private void chkGeaenderteEinfaerben_CheckedChanged(object sender, EventArgs e) {
            btnOk.Enabled = true;
        }

        /// <summary>
        /// The colour dialog starts with the button's current colour. The chosen colour is kept
        /// only as the button's BackColor until OK combines it with the opacity.
        /// </summary>
        private void btnFarbeGeaenderte_Click(object sender, EventArgs e) {
            colorDialog.Color = btnFarbeGeaenderte.BackColor;
            colorDialog.SolidColorOnly = true;
            if (colorDialog.ShowDialog() == DialogResult.OK) {
                btnFarbeGeaenderte.BackColor = colorDialog.Color;
                btnOk.Enabled = true;
            }
        }

        private void numGeaenderteDeckkraft_ValueChanged(object sender, EventArgs e) {
            btnOk.Enabled = true;
        }

        private void chkUngenutzteEinfaerben_CheckedChanged(object sender, EventArgs e) {
            btnOk.Enabled = true;
        }

        private void btnFarbeUngenutzte_Click(object sender, EventArgs e) {
            colorDialog.Color = btnFarbeUngenutzte.BackColor;
            colorDialog.SolidColorOnly = true;
            if (colorDialog.ShowDialog() == DialogResult.OK) {
                btnFarbeUngenutzte.BackColor = colorDialog.Color;
                btnOk.Enabled = true;
            }
        }

        private void numUngenutzteDeckkraft_ValueChanged(object sender, EventArgs e) {
            btnOk.Enabled = true;
        }

        private void chkVerschiedeneEinfaerben_CheckedChanged(object sender, EventArgs e) {
            btnOk.Enabled = true;
        }

        private void btnFarbeVerschiedene_Click(object sender, EventArgs e) {
            colorDialog.Color = btnFarbeVerschiedene.BackColor;
            colorDialog.SolidColorOnly = true;
            if (colorDialog.ShowDialog() == DialogResult.OK) {
                btnFarbeVerschiedene.BackColor = colorDialog.Color;
                btnOk.Enabled = true;
            }
        }

        private void numVerschiedeneDeckkraft_ValueChanged(object sender, EventArgs e) {
            btnOk.Enabled = true;
        }

        private void chkAlleMitDiesemParamEinfaerben_CheckedChanged(object sender, EventArgs e) {
            btnOk.Enabled = true;
        }

        private void btnFarbeAlleMitDiesemParam_Click(object sender, EventArgs e) {
            colorDialog.Color = btnFarbeAlleMitDiesemParam.BackColor;
            colorDialog.SolidColorOnly = true;
            if (colorDialog.ShowDialog() == DialogResult.OK) {
                btnFarbeAlleMitDiesemParam.BackColor = colorDialog.Color;
                btnOk.Enabled = true;
            }
        }

        private void numAlleMitDiesemParamDeckkraft_ValueChanged(object sender, EventArgs e) {
            btnOk.Enabled = true;
        }

        /// <summary>
        /// Creates an empty standard if none exists, lets the user pick a spreadsheet, and refills
        /// the table only if reading it succeeded.
        /// </summary>
        private void btnVorgabedateiWaehlen_Click(object sender, EventArgs e) {
            OpenFileDialog openFileDialog;
            string fileName;
            if (vorgabeStandard == null) {
                vorgabeStandard = new Parameterstandard(invApp);
            }
            fileName = "";
            openFileDialog = new OpenFileDialog();
            openFileDialog.Filter = "Excel-Dateien|*.xlsx|Windows®-XML-Mappen|*.xlsm|Excel-Arbeitsmappen 97-2003|*.xls";
            openFileDialog.Title = "Parametervorgabedatei auswählen";
            openFileDialog.Multiselect = false;
            if (openFileDialog.ShowDialog() == DialogResult.OK) {
                fileName = openFileDialog.FileName;
                if (vorgabeStandard.KonfigurationEinlesen(this, fileName)) {
                    VorgabeTabelleFuellen();
                }
            }
        }

        /// <summary>
        /// Rebuilds the standard table from vorgabeStandard. A row is shown only when the declared
        /// Wertetyp, compared with the type's full name such as "System.Double", matches the actual
        /// type of the default value.
        /// </summary>
        private void VorgabeTabelleFuellen() {
            Inventor.UnitsOfMeasure unitsOfMeasure;
            // Set before the checkbox below. Its TextChanged handler saves the path into Settings,
            // where the checkbox handler then reads it.
            txtParamDateiPfad.Text = vorgabeStandard.ParamDateiPfad;
            dgvVorgabeParameter.Rows.Clear();
            unitsOfMeasure = invApp.UnitsOfMeasure;
            foreach (VorgabeParameter vorgabeParameter in vorgabeStandard) {
                string wert;
                string valueDefault = vorgabeParameter.Vorgabewert as string;
                if (vorgabeParameter.Wertetyp == typeof(string).ToString() && valueDefault != null) {
                    wert = valueDefault;
                } else if (vorgabeParameter.Wertetyp == typeof(bool).ToString() && vorgabeParameter.Vorgabewert is bool wahrheitswert) {
                    wert = wahrheitswert.ToString();
                } else if (vorgabeParameter.Wertetyp == typeof(double).ToString() && vorgabeParameter.Vorgabewert is double zahl) {
                    wert = unitsOfMeasure.GetPreciseStringFromValue(
                        zahl,
                        vorgabeParameter.Einheit);
                } else {
                    continue;
                }
                int index = dgvVorgabeParameter.Rows.Add(new object[] {
                    vorgabeParameter.Name,
                    wert,
                    vorgabeParameter.Schlüssel,
                    vorgabeParameter.Export,
                    vorgabeParameter.Kommentar
                });
                dgvVorgabeParameter.Rows[index].Tag = vorgabeParameter;
            }
            vorgabeGeaendert = false;
            chkParameterStandardVerwenden.Enabled = true;
            // Checking the box runs its handler when the state changes, and that handler checks
            // that the saved file exists.
            chkParameterStandardVerwenden.Checked = true;
        }

        /// <summary>
        /// Builds a candidate standard from the active part's parameters plus the current table
        /// rows. The user chooses entries in the selection dialog, and the result is written into
        /// the document and shown again.
        /// </summary>
        private void btnVorgabeAusDokument_Click(object sender, EventArgs e) {
            Parameterstandard standardParams = new Parameterstandard(invApp);
            Inventor.Document activeDocument = invApp.ActiveDocument;
            // For a non-part document no parameters are collected, so only the table rows reach
            // the dialog.
            if (activeDocument is Inventor.PartDocument) {
                parameters = ParameterHandling.GetParametersObject(activeDocument);
                foreach (Inventor.Parameter parameter in parameters) {
                    if (ParameterHandling.ParameterTypGültig(parameter)) {
                        VorgabeParameter vorgabeParameter = new VorgabeParameter(parameter);
                        // A parameter already in the current standard keeps its IstStandard flag,
                        // matched by name at the first hit. Key and export flags always come from
                        // the document.
                        if (vorgabeStandard != null) {
                            foreach (VorgabeParameter bisherigerParameter in vorgabeStandard) {
                                if (bisherigerParameter.Name == vorgabeParameter.Name) {
                                    vorgabeParameter.IstStandard = bisherigerParameter.IstStandard;
                                    break;
                                }
                            }
                        }
                        vorgabeParameter.Schlüssel = parameter.IsKey;
                        vorgabeParameter.Export = parameter.ExposedAsProperty;
                        standardParams.Add(vorgabeParameter);
                    }
                }
            }
            // From here on, vorgabeStandard is rebuilt from the grid. If a row fails, it holds
            // only the rows before that row.
            vorgabeStandard.Clear();
            Inventor.UnitsOfMeasure unitsOfMeasure = invApp.UnitsOfMeasure;
            int zeile = 1;
            // zeile counts the processed data rows from 1 and is used only in the error messages.
            // The empty new row is skipped.
            foreach (DataGridViewRow dataGridViewRow in dgvVorgabeParameter.Rows) {
                if (dataGridViewRow.IsNewRow) {
                    continue;
                }
                try {
                    string wert = (string)dataGridViewRow.Cells[1].Value;
                    // Rows that were added by hand have no Tag. They get a new parameter whose
                    // unit is built from the letters in the value text, so "12.5 mm" gives "mm".
                    VorgabeParameter vorgabeParameter = (VorgabeParameter)dataGridViewRow.Tag;
                    if (vorgabeParameter == null) {
                        vorgabeParameter = new VorgabeParameter();
                        for (int i = 0; i < wert.Length; i++) {
                            char c = wert[i];
                            if (char.IsLetter(c)) {
                                vorgabeParameter.Einheit += c;
                            }
                        }
                    }
                    vorgabeParameter.Name = (string)dataGridViewRow.Cells[0].Value;
                    try {
                        // Doubles are parsed by Inventor in the parameter's unit. A checkbox value
                        // is stored as the text "True" or "False", and other strings as they are.
                        if (vorgabeParameter.Wertetyp == typeof(double).ToString()) {
                            vorgabeParameter.Vorgabewert = (double)unitsOfMeasure.GetValueFromExpression(
                                wert,
                                vorgabeParameter.Einheit);
                        } else {
                            if (dataGridViewRow.Cells[1].Value is bool wahrheitswert) {
                                vorgabeParameter.Vorgabewert = wahrheitswert.ToString();
                            } else {
                                string text = dataGridViewRow.Cells[1].Value as string;
                                if (text != null) {
                                    vorgabeParameter.Vorgabewert = text;
                                }
                            }
                        }
                    } catch {
                        // A value that cannot be parsed ends the whole operation, and
                        // vorgabeGeaendert stays true.
                        MessageBox.Show(this, "Der Wert der " + zeile.ToString() + ". Zeile in der Tabelle konnte nicht verarbeitet werden!", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                        return;
                    }
                    // Empty checkbox cells count as false and are written back, so the bool casts
                    // cannot fail on null.
                    if (dataGridViewRow.Cells[2].Value == null) {
                        dataGridViewRow.Cells[2].Value = false;
                    }
                    vorgabeParameter.Schlüssel = (bool)dataGridViewRow.Cells[2].Value;
                    if (dataGridViewRow.Cells[3].Value == null) {
                        dataGridViewRow.Cells[3].Value = false;
                    }
                    vorgabeParameter.Export = (bool)dataGridViewRow.Cells[3].Value;
                    vorgabeParameter.Kommentar = (string)dataGridViewRow.Cells[4].Value;
                    vorgabeStandard.Add(vorgabeParameter);
                } catch {
                    // Any other failure in the row, such as a wrong cell type, also ends the
                    // operation.
                    MessageBox.Show(this, "Die " + zeile.ToString() + ". Zeile in der Tabelle konnte nicht verarbeitet werden!", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    return;
                }
                zeile++;
            }
            // Table entries are added only when no document parameter has the same name. For
            // matching names the document's values win.
            foreach (VorgabeParameter tabellenParameter in vorgabeStandard) {
                if (standardParams.Find(p => p.Name == tabellenParameter.Name) == null) {
                    standardParams.Add(tabellenParameter);
                }
            }
            // The dialog hands back the chosen standard. Cancel leaves vorgabeStandard in its
            // rebuilt state and vorgabeGeaendert true.
            using (frmParameterAuswahl auswahlDialog = new frmParameterAuswahl(invApp, standardParams)) {
                if (auswahlDialog.ShowDialog(out Parameterstandard standard) != DialogResult.OK) {
                    return;
                }
                this.vorgabeStandard = standard;
            }
            // An empty selection is not written into the document. A failed write ends the
            // operation before the table is refilled.
            if (this.vorgabeStandard.Count > 0) {
                if (!this.vorgabeStandard.KonfigurationSchreiben(activeDocument)) {
                    return;
                }
                this.VorgabeTabelleFuellen();
            }
            // Reaching this point clears vorgabeGeaendert. btnOk_Click relies on this to tell
            // whether applying the table succeeded.
            txtParamDateiPfad.Text = this.vorgabeStandard.ParamDateiPfad;
            this.chkParameterStandardVerwenden.Enabled = true;
            this.vorgabeGeaendert = false;
        }

        /// <summary>
        /// Extends the standard read from its file with numeric document parameters it does not
        /// contain yet. The previous standard is restored if the selection or the write fails.
        /// </summary>
        private void btnVorgabeErgaenzen_Click(object sender, EventArgs e) {
            Parameterstandard vorherigerStandard = vorgabeStandard;
            Parameterstandard erweiterterStandard = new Parameterstandard(invApp);
            erweiterterStandard.KonfigurationEinlesen(this, vorgabeStandard.ParamDateiPfad);
            foreach (VorgabeParameter vorgabeParameter in erweiterterStandard) {
                // Every entry from the file is marked as part of the standard before the
                // document's parameters are added.
                vorgabeParameter.IstStandard = true;
            }
            Inventor.Document activeDocument = invApp.ActiveDocument;
            parameters = ParameterHandling.GetParametersObject(activeDocument);
            foreach (Inventor.Parameter parameter in parameters) {
                bool vorhanden = false;
                foreach (VorgabeParameter vorgabeParameter in erweiterterStandard) {
                    if (vorgabeParameter.Name == parameter.Name) {
                        vorhanden = true;
                    }
                }
                // A document parameter is added only if no entry with its name exists, its type
                // passes ParameterTypGültig, and its value is a double.
                if (!vorhanden && ParameterHandling.ParameterTypGültig(parameter) && parameter.Value is double) {
                    VorgabeParameter item = new VorgabeParameter(parameter);
                    erweiterterStandard.Add(item);
                }
            }
            using (frmParameterAuswahl auswahlDialog = new frmParameterAuswahl(invApp, erweiterterStandard)) {
                // The out argument assigns the field directly, so a cancelled dialog must restore
                // the earlier standard.
                if (auswahlDialog.ShowDialog(out this.vorgabeStandard) != DialogResult.OK) {
                    this.vorgabeStandard = vorherigerStandard;
                    return;
                }
            }
            if (this.vorgabeStandard.Count > 0 && !this.vorgabeStandard.KonfigurationSchreiben(activeDocument)) {
                this.vorgabeStandard = vorherigerStandard;
                return;
            }
            txtParamDateiPfad.Text = vorgabeStandard.ParamDateiPfad;
            dgvVorgabeParameter.Rows.Clear();
            Inventor.UnitsOfMeasure unitsOfMeasure = invApp.UnitsOfMeasure;
            // This refill tests the value's runtime type, string first, instead of comparing it
            // with Wertetyp as VorgabeTabelleFuellen does.
            foreach (VorgabeParameter vorgabeParameter in vorgabeStandard) {
                string wert;
                string valueDefault = vorgabeParameter.Vorgabewert as string;
                if (valueDefault != null) {
                    wert = valueDefault;
                } else if (vorgabeParameter.Vorgabewert is bool wahrheitswert) {
                    wert = wahrheitswert.ToString();
                } else if (vorgabeParameter.Vorgabewert is double zahl) {
                    wert = unitsOfMeasure.GetPreciseStringFromValue(
                        zahl,
                        vorgabeParameter.Einheit);
                } else {
                    continue;
                }
                int index = dgvVorgabeParameter.Rows.Add(new object[] {
                    vorgabeParameter.Name,
                    wert,
                    vorgabeParameter.Schlüssel,
                    vorgabeParameter.Export,
                    vorgabeParameter.Kommentar
                });
                dgvVorgabeParameter.Rows[index].Tag = vorgabeParameter;
            }
            vorgabeGeaendert = false;
            chkParameterStandardVerwenden.Enabled = true;
        }

        /// <summary>
        /// Opens the standard file in Notepad from the Windows system directory. The path is quoted
        /// so that spaces survive.
        /// </summary>
        private void btnVorgabedateiBearbeiten_Click(object sender, EventArgs e) {
            if (vorgabeStandard == null)
                return;
            if (File.Exists(vorgabeStandard.ParamDateiPfad)) {
                ProcessStartInfo startInfo = new ProcessStartInfo(Environment.SystemDirectory + @"\notepad.exe");
                startInfo.Arguments = "\"" + vorgabeStandard.ParamDateiPfad + "\"";
                Process.Start(startInfo);
                MessageBox.Show(this, "Die aktuellen Angaben müssen für die Übernahme in die Konfigurationsdatei auf »übernehmen« geklickt werden!", "Änderungen gefunden!", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);
            } else {
                MessageBox.Show(this, "Die Konfigurationsdatei " + vorgabeStandard.ParamDateiPfad + " für die Regeln zur Parameteränderung wurde nicht gefunden - bitte eine vorhandene Datei auswählen.", "nicht gefunden!", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);
            }
        }

        /// <summary>
        /// The tooltip shows the full path in the read-only box. Every change, whether made by code
        /// or by the user, is saved to Settings at once.
        /// </summary>
        private void txtParamDateiPfad_TextChanged(object sender, EventArgs e) {
            toolTip.SetToolTip(txtParamDateiPfad, txtParamDateiPfad.Text);
            btnOk.Enabled = true;
            Settings.Default.ParamDateiPfad = txtParamDateiPfad.Text;
            Settings.Default.Save();
        }

        /// <summary>
        /// Checking the box verifies that the saved path (not the text box) exists. If the file is
        /// missing, this option and its dependent options are disabled. The state is saved
        /// immediately either way.
        /// </summary>
        private void chkParameterStandardVerwenden_CheckedChanged(object sender, EventArgs e) {
            if (chkParameterStandardVerwenden.Checked) {
                string paramDateiPfad = Settings.Default.ParamDateiPfad;
                if (!File.Exists(paramDateiPfad)) {
                    MessageBox.Show(this, "Die gespeicherte Parametervorgabedatei:\n\n" + paramDateiPfad + "\n\nwurde nicht gefunden!\nBitte Priifen sie die Pfadangabe.", "Datei fehlt", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1);
                    chkParameterStandardVerwenden.Enabled = false;
                    this.chkStandardAutomatischPruefen.Enabled = false;
                    chkUngenutzteLoeschen.Enabled = false;
                } else {
                    txtParamDateiPfad.Text = paramDateiPfad;
                    chkStandardAutomatischPruefen.Enabled = true;
                }
            } else {
                chkStandardAutomatischPruefen.Enabled = false;
            }
            btnOk.Enabled = true;
            Settings.Default.ParameterStandardVerwenden = this.chkParameterStandardVerwenden.Checked;
            Settings.Default.Save();
        }

        /// <summary>
        /// The two sub-options can be used only when automatic checking is both checked and
        /// enabled. The chained assignment sets both sub-options to the same value.
        /// </summary>
        private void chkStandardAutomatischPruefen_CheckedChanged(object sender, EventArgs e) {
            chkNichtVorhandeneNeuAnlegen.Enabled = chkUngenutzteLoeschen.Enabled = chkStandardAutomatischPruefen.Checked && chkStandardAutomatischPruefen.Enabled;
            btnOk.Enabled = true;
        }

        private void chkVorgabeOption_CheckedChanged(object sender, EventArgs e) {
            btnOk.Enabled = true;
        }

        private void chkParamAnhaengen_CheckedChanged(object sender, EventArgs e) {
            btnOk.Enabled = true;
        }

        /// <summary>
        /// The favourites grid can be edited only while favourites are switched on.
        /// </summary>
        private void chkParameterfavoriten_CheckedChanged(object sender, EventArgs e) {
            dgvParameterfavoriten.Enabled = this.chkParameterfavoriten.Checked;
        }

        /// <summary>
        /// Reads the favourites table from its XML file. If the file does not exist, it builds a
        /// Name/Wert table with two default entries. It returns false only when reading the
        /// existing file throws, and then the caller leaves the grid empty.
        /// </summary>
        public static bool ParameterFavoritenImportieren(out DataTable dtParamFavs) {
            dtParamFavs = new DataTable("Parameterfavoriten");
            if (File.Exists(Configuration.ParamFavDatei)) {
                try {
                    // ReadXml can rebuild the columns because ParameterFavoritenExportieren writes
                    // the schema along with the data.
                    dtParamFavs.ReadXml(Configuration.ParamFavDatei);
                } catch (Exception ex) {
                    MessageBox.Show("Beim Importieren der Parameterfavoritenliste:\n\n" + ex.GetType().ToString() + ": " + ex.Message, "Zur Info");
                    return false;
                }
            } else {
                dtParamFavs.Columns.Add("Name", typeof(string));
                dtParamFavs.Columns.Add("Wert", typeof(string));
                dtParamFavs.Rows.Add(new object[] {
                    "Mass",
                    "REPLACE(MATERIAL:1,',','.')*REPLACE(PART_PROPERTIES:1,',','.')"
                });
                dtParamFavs.Rows.Add(new object[] {
                    "Thickness",
                    "REPLACE(iProperty:«P100:PartsThickness»,',','.')"
                });
            }
            return true;
        }

        /// <summary>
        /// Writes the favourites with their schema for ParameterFavoritenImportieren. A table
        /// without columns is not written, and write errors are only shown.
        /// </summary>
        private static void ParameterFavoritenExportieren(DataTable dtParamFavs) {
            if (dtParamFavs.Columns.Count > 0) {
                try {
                    dtParamFavs.WriteXml(Configuration.ParamFavDatei, XmlWriteMode.WriteSchema);
                } catch (Exception ex) {
                    MessageBox.Show("Beim Speichern der Parameterfavoritenliste:\n\n" + ex.GetType().ToString() + ": " + ex.Message, "Zur Info");
                }
            }
        }

        /// <summary>
        /// These three handlers mark the favourites as changed, so OK writes them to the file.
        /// </summary>
        private void dgvParameterfavoriten_CellValueChanged(object sender, DataGridViewCellEventArgs e) {
            favoritenGeaendert = true;
        }

        private void dgvParameterfavoriten_RowsAdded(object sender, DataGridViewRowsAddedEventArgs e) {
            favoritenGeaendert = true;
        }

        private void dgvParameterfavoriten_RowsRemoved(object sender, DataGridViewRowsRemovedEventArgs e) {
            favoritenGeaendert = true;
        }

        /// <summary>
        /// Saves everything in order: it offers to apply a changed standard table, then validates
        /// and writes the favourites, then copies the controls into Settings and closes. Any failed
        /// step returns and keeps the dialog open.
        /// </summary>
        private void btnOk_Click(object sender, EventArgs e) {
            // Choosing OK in the message runs the apply button. If the table is still marked as
            // changed afterwards (cancelled or failed), the dialog stays open. Choosing Cancel
            // goes on without applying.
            if (vorgabeGeaendert && MessageBox.Show(this, "Die aktuellen Einträge wurden nicht in die Konfigurationsdatei übernommen und gehen beim Beenden\nder Dialogbox verloren.\nSoll der Vorgang noch abgebrochen und die Übernahmeschaltfläche betätigt werden?", this.Text, MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.OK) {
                this.btnVorgabeAusDokument.PerformClick();
                if (this.vorgabeGeaendert)
                    return;
            }
            if (favoritenGeaendert) {
                DataTable dtParamFavs = (DataTable)dgvParameterfavoriten.Tag;
                // The bound table is refilled from the grid's first two cells per row, skipping
                // the new-row placeholder.
                dtParamFavs.Rows.Clear();
                foreach (DataGridViewRow zeile in dgvParameterfavoriten.Rows)
                    if (!zeile.IsNewRow)
                        dtParamFavs.Rows.Add(zeile.Cells[0].Value, zeile.Cells[1].Value);
                for (int i = 0; i < dtParamFavs.Rows.Count; i++) {
                    for (int j = 0; j < dtParamFavs.Columns.Count; j++) {
                        // Every cell must be a non-empty string. For example, a row with a name
                        // but no value stops OK before anything else is saved, and the message
                        // counts rows from 1.
                        if (!(dtParamFavs.Rows[i][j] is string s && s.Length > 0)) {
                            MessageBox.Show("Aus der " + (i + 1).ToString() + ". Zeile wurden nicht alle Werte gefüllt." + "Bitte prüfen und die Änderungen neu abspeichern!", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                            return;
                        }
                    }
                }
                ParameterFavoritenExportieren(dtParamFavs);
            }
            Settings.Default.Einzelauswahl = rbEinzelauswahl.Checked;
            Settings.Default.RekursivBeiMehrfachauswahl = this.chkRekursivBeiMehrfachauswahl.Checked;
            Settings.Default.DateinameInListeZeigen = this.rbDateinameZeigen.Checked;
            Settings.Default.Umbenannteparam = this.chkUmbenannteparam.Checked;
            Settings.Default.Benutzerparam = this.chkBenutzerparam.Checked;
            Settings.Default.Schlüsselparam = this.chkSchluesselparam.Checked;
            Settings.Default.Exportparam = this.chkExportparam.Checked;
            Settings.Default.SpeichernUnterUndErsetzen = this.chkSpeichernUnterUndErsetzen.Checked;
            Settings.Default.GeänderteEinfärben = chkGeaenderteEinfaerben.Checked;
            // The opacity becomes the alpha channel as spinner value times 256, truncated. For
            // example, 0.5 gives 128, 0.9 gives 230 and 0.1 gives 25.
            Settings.Default.FarbeGeänderte = Color.FromArgb((int)(this.numGeaenderteDeckkraft.Value * 256m), btnFarbeGeaenderte.BackColor);
            Settings.Default.UngenutzteEinfärben = chkUngenutzteEinfaerben.Checked;
            Settings.Default.FarbeUngenutzte = Color.FromArgb((int)(numUngenutzteDeckkraft.Value * 256m), btnFarbeUngenutzte.BackColor);
            Settings.Default.VerschiedeneEinfärben = this.chkVerschiedeneEinfaerben.Checked;
            Settings.Default.FarbeVerschiedene = Color.FromArgb((int)(this.numVerschiedeneDeckkraft.Value * 256m), btnFarbeVerschiedene.BackColor);
            Settings.Default.AlleMitDiesemParamEinfärben = this.chkAlleMitDiesemParamEinfaerben.Checked;
            Settings.Default.FarbeAlleMitDiesemParam = Color.FromArgb((int)(this.numAlleMitDiesemParamDeckkraft.Value * 256m), btnFarbeAlleMitDiesemParam.BackColor);
            // Using the standard needs a path. Unchecking here runs its handler, which calls
            // Settings.Default.Save, so the values assigned above are already persisted even
            // though the dialog stays open.
            if (this.chkParameterStandardVerwenden.Checked && txtParamDateiPfad.Text.Length == 0) {
                MessageBox.Show(this, StringResources.Lookup(34356), StringResources.Lookup(33184), MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);
                this.chkParameterStandardVerwenden.Checked = false;
                return;
            }
            Settings.Default.ParamDateiPfad = txtParamDateiPfad.Text;
            Settings.Default.ParameterStandardVerwenden = this.chkParameterStandardVerwenden.Checked;
            Settings.Default.StandardAutomatischPrüfen = chkStandardAutomatischPruefen.Checked;
            Settings.Default.NichtVorhandeneNeuAnlegen = this.chkNichtVorhandeneNeuAnlegen.Checked;
            Settings.Default.UngenutzteLöschen = chkUngenutzteLoeschen.Checked;
            Settings.Default.ParamAnhängen = this.chkParamAnhaengen.Checked;
            Settings.Default.Parameterfavoriten = this.chkParameterfavoriten.Checked;
            // Position and size are read back by the next Load.
            Settings.Default.LetztePos = this.Location;
            Settings.Default.LetzteSize = this.Size;
            Settings.Default.Save();
            this.Close();
        }

        /// <summary>
        /// Closes without saving. Options that save in their own handlers, such as the path, the
        /// use-standard flag and save-as-and-replace, keep their new values.
        /// </summary>
        private void btnAbbrechen_Click(object sender, EventArgs e) {
            base.Close();
        }

        private void lnkWebsite_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e) {
            Browser.Öffnen("https://www.parameter-browser.example/");
        }

        private void pnlInhalt_Paint(object sender, PaintEventArgs e) {
        }

        /// <summary>
        /// Commits a checkbox click at once, so CellValueChanged fires immediately rather than when
        /// the cell loses focus.
        /// </summary>
        private void dgvVorgabeParameter_CellContentClick(object sender, DataGridViewCellEventArgs e) {
            this.dgvVorgabeParameter.CommitEdit(DataGridViewDataErrorContexts.Commit);
        }

        private void dgvVorgabeParameter_CellValueChanged(object sender, DataGridViewCellEventArgs e) {
            this.vorgabeGeaendert = true;
        }

        private void btnSicherungInfo_Click(object sender, EventArgs e) {
            MessageBox.Show(this, StringResources.Lookup(33120), this.Text, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
        }

        /// <summary>
        /// Runs the Inventor command registered under this control-definition id.
        /// </summary>
        private void btnHilfe_Click(object sender, EventArgs e) {
            this.invApp.CommandManager.ControlDefinitions["{BC5FEFDC-F8C1-42B6-AC24-362048DCF15F}"].Execute();
        }

        /// <summary>
        /// Recursive selection applies only to multiple selection.
        /// </summary>
        private void rbMehrfachauswahl_CheckedChanged(object sender, EventArgs e) {
            chkRekursivBeiMehrfachauswahl.Enabled = this.rbMehrfachauswahl.Checked;
        }

        /// <summary>
        /// Deletes the standard file from disk, clears and saves the empty path, switches off using
        /// the standard, and empties the in-memory standard and its table.
        /// </summary>
        private void btnVorgabedateiLoeschen_Click(object sender, EventArgs e) {
            if (File.Exists(txtParamDateiPfad.Text))
                File.Delete(txtParamDateiPfad.Text);
            // Clearing the text runs TextChanged, which already saves the empty path. The explicit
            // save below repeats it.
            this.txtParamDateiPfad.Clear();
            Settings.Default.ParamDateiPfad = string.Empty;
            Settings.Default.Save();
            this.chkParameterStandardVerwenden.Checked = false;
            this.vorgabeStandard.Clear();
            dgvVorgabeParameter.Rows.Clear();
        }

        /// <summary>
        /// Disposes the components container, which owns the tooltip created in
        /// InitializeComponent.
        /// </summary>
        protected override void Dispose(bool disposing) {
            if (disposing) {
                if (components != null) {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout: the title panel, a footer with OK, Cancel and help, and a content panel
        /// with four tabs for general, display, standard and favourites settings. It also sets the
        /// spinner ranges and default colours and wires most of the change handlers. Control names
        /// and texts come from StringResources lookups.
        /// </summary>
        private void InitializeComponent() {
            this.components = new Container();
            this.numUngenutzteDeckkraft = new NumericUpDown();
            this.chkUngenutzteEinfaerben = new CheckBox();
            this.btnFarbeUngenutzte = new Button();
            this.chkUngenutzteLoeschen = new CheckBox();
            this.numAlleMitDiesemParamDeckkraft = new NumericUpDown();
            this.btnFarbeAlleMitDiesemParam = new Button();
            this.chkAlleMitDiesemParamEinfaerben = new CheckBox();
            this.numVerschiedeneDeckkraft = new NumericUpDown();
            this.btnFarbeVerschiedene = new Button();
            this.chkGeaenderteEinfaerben = new CheckBox();
            this.chkVerschiedeneEinfaerben = new CheckBox();
            this.btnFarbeGeaenderte = new Button();
            this.numGeaenderteDeckkraft = new NumericUpDown();
            this.chkBenutzerparam = new CheckBox();
            this.chkSchluesselparam = new CheckBox();
            this.chkExportparam = new CheckBox();
            this.rbDateinameZeigen = new RadioButton();
            this.rbDateinameNichtZeigen = new RadioButton();
            this.colorDialog = new ColorDialog();
            this.txtHinweis = new TextBox();
            this.chkStandardAutomatischPruefen = new CheckBox();
            this.txtParamDateiPfad = new TextBox();
            this.chkParameterStandardVerwenden = new CheckBox();
            this.btnOk = new Button();
            this.btnAbbrechen = new Button();
            this.toolTip = new ToolTip(this.components);
            this.chkParamAnhaengen = new CheckBox();
            this.btnHilfe = new Button();
            this.btnVorgabeErgaenzen = new Button();
            this.btnVorgabedateiBearbeiten = new Button();
            this.btnVorgabedateiLoeschen = new Button();
            this.btnVorgabeAusDokument = new Button();
            this.btnVorgabedateiWaehlen = new Button();
            this.chkSpeichernUnterUndErsetzen = new CheckBox();
            this.chkParameterfavoriten = new CheckBox();
            this.lblFavoritenHinweis = new Label();
            this.dgvParameterfavoriten = new DataGridView();
            this.pnlTitel = new Panel();
            this.lblVersion = new Label();
            this.btnMinimieren = new Button();
            this.btnSchliessen = new Button();
            this.lblTitel = new Label();
            this.lnkWebsite = new LinkLabel();
            this.pnlFuss = new Panel();
            this.lblFussText = new Label();
            this.pnlInhalt = new Panel();
            this.tabControl = new TabControl();
            this.tabAllgemein = new TabPage();
            this.tlpAllgemein = new TableLayoutPanel();
            this.lblSpeichernUeberschrift = new Label();
            this.lblAuswahlUeberschrift = new Label();
            this.picLogo = new PictureBox();
            this.rbEinzelauswahl = new RadioButton();
            this.chkRekursivBeiMehrfachauswahl = new CheckBox();
            this.rbMehrfachauswahl = new RadioButton();
            this.tabAnzeige = new TabPage();
            this.tlpAnzeige = new TableLayoutPanel();
            this.lblAnzeigeUeberschrift = new Label();
            this.lblFarbenUeberschrift = new Label();
            this.lblFilterUeberschrift = new Label();
            this.chkUmbenannteparam = new CheckBox();
            this.tabVorgabe = new TabPage();
            this.tlpVorgabe = new TableLayoutPanel();
            this.dgvVorgabeParameter = new DataGridView();
            this.colName = new DataGridViewTextBoxColumn();
            this.colWert = new DataGridViewTextBoxColumn();
            this.colSchluessel = new DataGridViewCheckBoxColumn();
            this.colExport = new DataGridViewCheckBoxColumn();
            this.colKommentar = new DataGridViewTextBoxColumn();
            this.chkNichtVorhandeneNeuAnlegen = new CheckBox();
            this.lblVorgabeUeberschrift = new Label();
            this.btnSicherungInfo = new Button();
            this.tabFavoriten = new TabPage();
            this.tlpFavoriten = new TableLayoutPanel();
            this.lblFavoritenUeberschrift = new Label();
            ((ISupportInitialize)this.numUngenutzteDeckkraft).BeginInit();
            ((ISupportInitialize)this.numAlleMitDiesemParamDeckkraft).BeginInit();
            ((ISupportInitialize)this.numVerschiedeneDeckkraft).BeginInit();
            ((ISupportInitialize)this.numGeaenderteDeckkraft).BeginInit();
            ((ISupportInitialize)this.dgvParameterfavoriten).BeginInit();
            this.pnlTitel.SuspendLayout();
            this.pnlFuss.SuspendLayout();
            this.pnlInhalt.SuspendLayout();
            this.tabControl.SuspendLayout();
            this.tabAllgemein.SuspendLayout();
            this.tlpAllgemein.SuspendLayout();
            ((ISupportInitialize)this.picLogo).BeginInit();
            this.tabAnzeige.SuspendLayout();
            this.tlpAnzeige.SuspendLayout();
            this.tabVorgabe.SuspendLayout();
            this.tlpVorgabe.SuspendLayout();
            ((ISupportInitialize)this.dgvVorgabeParameter).BeginInit();
            this.tabFavoriten.SuspendLayout();
            this.tlpFavoriten.SuspendLayout();
            this.SuspendLayout();
            // 
            // numUngenutzteDeckkraft
            // 
            this.numUngenutzteDeckkraft.DecimalPlaces = 1;
            this.numUngenutzteDeckkraft.Increment = new decimal(new int[] { 1, 0, 0, 65536 });
            this.numUngenutzteDeckkraft.Location = new Point(211, 298);
            this.numUngenutzteDeckkraft.Maximum = new decimal(new int[] { 9, 0, 0, 65536 });
            this.numUngenutzteDeckkraft.Minimum = new decimal(new int[] { 1, 0, 0, 65536 });
            this.numUngenutzteDeckkraft.Name = StringResources.Lookup(39565);
            this.numUngenutzteDeckkraft.Size = new Size(44, 22);
            this.numUngenutzteDeckkraft.TabIndex = 16;
            this.numUngenutzteDeckkraft.Value = new decimal(new int[] { 5, 0, 0, 65536 });
            this.numUngenutzteDeckkraft.ValueChanged += new EventHandler(this.numUngenutzteDeckkraft_ValueChanged);
            // 
            // chkUngenutzteEinfaerben
            // 
            this.chkUngenutzteEinfaerben.AutoSize = true;
            this.chkUngenutzteEinfaerben.Location = new Point(3, 298);
            this.chkUngenutzteEinfaerben.Name = StringResources.Lookup(38805);
            this.chkUngenutzteEinfaerben.Size = new Size(140, 17);
            this.chkUngenutzteEinfaerben.TabIndex = 14;
            this.chkUngenutzteEinfaerben.Text = StringResources.Lookup(38796);
            this.chkUngenutzteEinfaerben.UseVisualStyleBackColor = true;
            this.chkUngenutzteEinfaerben.CheckedChanged += new EventHandler(this.chkUngenutzteEinfaerben_CheckedChanged);
            // 
            // btnFarbeUngenutzte
            // 
            this.btnFarbeUngenutzte.BackColor = Color.Blue;
            this.btnFarbeUngenutzte.Location = new Point(185, 298);
            this.btnFarbeUngenutzte.Name = StringResources.Lookup(38841);
            this.btnFarbeUngenutzte.Size = new Size(20, 20);
            this.btnFarbeUngenutzte.TabIndex = 15;
            this.btnFarbeUngenutzte.UseVisualStyleBackColor = false;
            this.btnFarbeUngenutzte.Click += new EventHandler(this.btnFarbeUngenutzte_Click);
            // 
            // chkUngenutzteLoeschen
            // 
            this.chkUngenutzteLoeschen.AutoSize = true;
            this.tlpVorgabe.SetColumnSpan(this.chkUngenutzteLoeschen, 5);
            this.chkUngenutzteLoeschen.Location = new Point(49, 352);
            this.chkUngenutzteLoeschen.Name = StringResources.Lookup(38740);
            this.chkUngenutzteLoeschen.Size = new Size(243, 17);
            this.chkUngenutzteLoeschen.TabIndex = 35;
            this.chkUngenutzteLoeschen.Text = StringResources.Lookup(38721);
            this.chkUngenutzteLoeschen.UseVisualStyleBackColor = true;
            this.chkUngenutzteLoeschen.CheckedChanged += new EventHandler(this.chkVorgabeOption_CheckedChanged);
            // 
            // numAlleMitDiesemParamDeckkraft
            // 
            this.numAlleMitDiesemParamDeckkraft.DecimalPlaces = 1;
            this.numAlleMitDiesemParamDeckkraft.Increment = new decimal(new int[] { 1, 0, 0, 65536 });
            this.numAlleMitDiesemParamDeckkraft.Location = new Point(211, 354);
            this.numAlleMitDiesemParamDeckkraft.Maximum = new decimal(new int[] { 9, 0, 0, 65536 });
            this.numAlleMitDiesemParamDeckkraft.Minimum = new decimal(new int[] { 1, 0, 0, 65536 });
            this.numAlleMitDiesemParamDeckkraft.Name = StringResources.Lookup(38763);
            this.numAlleMitDiesemParamDeckkraft.Size = new Size(43, 22);
            this.numAlleMitDiesemParamDeckkraft.TabIndex = 22;
            this.numAlleMitDiesemParamDeckkraft.Value = new decimal(new int[] { 5, 0, 0, 65536 });
            this.numAlleMitDiesemParamDeckkraft.ValueChanged += new EventHandler(this.numAlleMitDiesemParamDeckkraft_ValueChanged);
            // 
            // btnFarbeAlleMitDiesemParam
            // 
            this.btnFarbeAlleMitDiesemParam.BackColor = Color.Yellow;
            this.btnFarbeAlleMitDiesemParam.Location = new Point(185, 354);
            this.btnFarbeAlleMitDiesemParam.Name = StringResources.Lookup(37366);
            this.btnFarbeAlleMitDiesemParam.Size = new Size(20, 20);
            this.btnFarbeAlleMitDiesemParam.TabIndex = 21;
            this.btnFarbeAlleMitDiesemParam.UseVisualStyleBackColor = false;
            this.btnFarbeAlleMitDiesemParam.Click += new EventHandler(this.btnFarbeAlleMitDiesemParam_Click);
            // 
            // chkAlleMitDiesemParamEinfaerben
            // 
            this.chkAlleMitDiesemParamEinfaerben.AutoSize = true;
            this.chkAlleMitDiesemParamEinfaerben.Location = new Point(3, 354);
            this.chkAlleMitDiesemParamEinfaerben.Name = StringResources.Lookup(37269);
            this.chkAlleMitDiesemParamEinfaerben.Size = new Size(156, 17);
            this.chkAlleMitDiesemParamEinfaerben.TabIndex = 20;
            this.chkAlleMitDiesemParamEinfaerben.Text = StringResources.Lookup(37250);
            this.chkAlleMitDiesemParamEinfaerben.UseVisualStyleBackColor = true;
            this.chkAlleMitDiesemParamEinfaerben.CheckedChanged += new EventHandler(this.chkAlleMitDiesemParamEinfaerben_CheckedChanged);
            // 
            // numVerschiedeneDeckkraft
            // 
            this.numVerschiedeneDeckkraft.DecimalPlaces = 1;
            this.numVerschiedeneDeckkraft.Increment = new decimal(new int[] { 1, 0, 0, 65536 });
            this.numVerschiedeneDeckkraft.Location = new Point(211, 326);
            this.numVerschiedeneDeckkraft.Maximum = new decimal(new int[] { 9, 0, 0, 65536 });
            this.numVerschiedeneDeckkraft.Minimum = new decimal(new int[] { 1, 0, 0, 65536 });
            this.numVerschiedeneDeckkraft.Name = StringResources.Lookup(37284);
            this.numVerschiedeneDeckkraft.Size = new Size(44, 22);
            this.numVerschiedeneDeckkraft.TabIndex = 19;
            this.numVerschiedeneDeckkraft.Value = new decimal(new int[] { 5, 0, 0, 65536 });
            this.numVerschiedeneDeckkraft.ValueChanged += new EventHandler(this.numVerschiedeneDeckkraft_ValueChanged);
            // 
            // btnFarbeVerschiedene
            // 
            this.btnFarbeVerschiedene.BackColor = Color.FromArgb(255, 128, 0);
            this.btnFarbeVerschiedene.Location = new Point(185, 326);
            this.btnFarbeVerschiedene.Name = StringResources.Lookup(37215);
            this.btnFarbeVerschiedene.Size = new Size(20, 20);
            this.btnFarbeVerschiedene.TabIndex = 18;
            this.btnFarbeVerschiedene.UseVisualStyleBackColor = false;
            this.btnFarbeVerschiedene.Click += new EventHandler(this.btnFarbeVerschiedene_Click);
            // 
            // chkGeaenderteEinfaerben
            // 
            this.chkGeaenderteEinfaerben.AutoSize = true;
            this.chkGeaenderteEinfaerben.Location = new Point(3, 270);
            this.chkGeaenderteEinfaerben.Name = StringResources.Lookup(38284);
            this.chkGeaenderteEinfaerben.Size = new Size(133, 17);
            this.chkGeaenderteEinfaerben.TabIndex = 11;
            this.chkGeaenderteEinfaerben.Text = StringResources.Lookup(38331);
            this.chkGeaenderteEinfaerben.UseVisualStyleBackColor = true;
            this.chkGeaenderteEinfaerben.CheckedChanged += new EventHandler(this.chkGeaenderteEinfaerben_CheckedChanged);
            // 
            // chkVerschiedeneEinfaerben
            // 
            this.chkVerschiedeneEinfaerben.AutoSize = true;
            this.chkVerschiedeneEinfaerben.Location = new Point(3, 326);
            this.chkVerschiedeneEinfaerben.Name = StringResources.Lookup(38267);
            this.chkVerschiedeneEinfaerben.Size = new Size(176, 17);
            this.chkVerschiedeneEinfaerben.TabIndex = 17;
            this.chkVerschiedeneEinfaerben.Text = StringResources.Lookup(38156);
            this.chkVerschiedeneEinfaerben.UseVisualStyleBackColor = true;
            this.chkVerschiedeneEinfaerben.CheckedChanged += new EventHandler(this.chkVerschiedeneEinfaerben_CheckedChanged);
            // 
            // btnFarbeGeaenderte
            // 
            this.btnFarbeGeaenderte.BackColor = Color.Green;
            this.btnFarbeGeaenderte.Location = new Point(185, 270);
            this.btnFarbeGeaenderte.Name = StringResources.Lookup(38104);
            this.btnFarbeGeaenderte.Size = new Size(20, 20);
            this.btnFarbeGeaenderte.TabIndex = 12;
            this.btnFarbeGeaenderte.UseVisualStyleBackColor = false;
            this.btnFarbeGeaenderte.Click += new EventHandler(this.btnFarbeGeaenderte_Click);
            // 
            // numGeaenderteDeckkraft
            // 
            this.numGeaenderteDeckkraft.DecimalPlaces = 1;
            this.numGeaenderteDeckkraft.Increment = new decimal(new int[] { 1, 0, 0, 65536 });
            this.numGeaenderteDeckkraft.Location = new Point(211, 270);
            this.numGeaenderteDeckkraft.Maximum = new decimal(new int[] { 9, 0, 0, 65536 });
            this.numGeaenderteDeckkraft.Minimum = new decimal(new int[] { 1, 0, 0, 65536 });
            this.numGeaenderteDeckkraft.Name = StringResources.Lookup(38091);
            this.numGeaenderteDeckkraft.Size = new Size(44, 22);
            this.numGeaenderteDeckkraft.TabIndex = 13;
            this.numGeaenderteDeckkraft.Value = new decimal(new int[] { 5, 0, 0, 65536 });
            this.numGeaenderteDeckkraft.ValueChanged += new EventHandler(this.numGeaenderteDeckkraft_ValueChanged);
            // 
            // chkBenutzerparam
            // 
            this.chkBenutzerparam.AutoSize = true;
            this.chkBenutzerparam.Location = new Point(3, 158);
            this.chkBenutzerparam.Name = StringResources.Lookup(42158);
            this.chkBenutzerparam.Size = new Size(124, 17);
            this.chkBenutzerparam.TabIndex = 5;
            this.chkBenutzerparam.Text = StringResources.Lookup(42078);
            this.chkBenutzerparam.UseVisualStyleBackColor = true;
            this.chkBenutzerparam.CheckedChanged += new EventHandler(this.chkParameterfilter_CheckedChanged);
            // 
            // chkSchluesselparam
            // 
            this.chkSchluesselparam.AutoSize = true;
            this.chkSchluesselparam.Location = new Point(3, 204);
            this.chkSchluesselparam.Name = StringResources.Lookup(42056);
            this.chkSchluesselparam.Size = new Size(125, 17);
            this.chkSchluesselparam.TabIndex = 7;
            this.chkSchluesselparam.Text = StringResources.Lookup(42106);
            this.chkSchluesselparam.UseVisualStyleBackColor = true;
            this.chkSchluesselparam.CheckedChanged += new EventHandler(this.chkSchluesselparam_CheckedChanged);
            // 
            // chkExportparam
            // 
            this.chkExportparam.AutoSize = true;
            this.chkExportparam.Location = new Point(3, 181);
            this.chkExportparam.Name = StringResources.Lookup(42006);
            this.chkExportparam.Size = new Size(111, 17);
            this.chkExportparam.TabIndex = 6;
            this.chkExportparam.Text = StringResources.Lookup(41988);
            this.chkExportparam.UseVisualStyleBackColor = true;
            this.chkExportparam.CheckedChanged += new EventHandler(this.chkExportparam_CheckedChanged);
            // 
            // rbDateinameZeigen
            // 
            this.rbDateinameZeigen.AutoSize = true;
            this.rbDateinameZeigen.Checked = true;
            this.rbDateinameZeigen.Location = new Point(3, 46);
            this.rbDateinameZeigen.Name = StringResources.Lookup(42036);
            this.rbDateinameZeigen.Size = new Size(80, 17);
            this.rbDateinameZeigen.TabIndex = 1;
            this.rbDateinameZeigen.TabStop = true;
            this.rbDateinameZeigen.Text = StringResources.Lookup(42041);
            this.rbDateinameZeigen.UseVisualStyleBackColor = true;
            this.rbDateinameZeigen.CheckedChanged += new EventHandler(this.rbDateinameZeigen_CheckedChanged);
            // 
            // rbDateinameNichtZeigen
            // 
            this.rbDateinameNichtZeigen.AutoSize = true;
            this.rbDateinameNichtZeigen.Location = new Point(3, 69);
            this.rbDateinameNichtZeigen.Name = StringResources.Lookup(40789);
            this.rbDateinameNichtZeigen.Size = new Size(95, 17);
            this.rbDateinameNichtZeigen.TabIndex = 2;
            this.rbDateinameNichtZeigen.Text = StringResources.Lookup(40801);
            this.rbDateinameNichtZeigen.UseVisualStyleBackColor = true;
            // 
            // txtHinweis
            // 
            this.txtHinweis.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.txtHinweis.BorderStyle = BorderStyle.None;
            this.txtHinweis.Location = new Point(298, 46);
            this.txtHinweis.Multiline = true;
            this.txtHinweis.Name = StringResources.Lookup(39176);
            this.txtHinweis.ReadOnly = true;
            this.txtHinweis.Size = new Size(172, 40);
            this.txtHinweis.TabIndex = 29;
            this.txtHinweis.Text = StringResources.Lookup(39204);
            this.txtHinweis.TextAlign = HorizontalAlignment.Center;
            this.txtHinweis.Visible = false;
            // 
            // chkStandardAutomatischPruefen
            // 
            this.chkStandardAutomatischPruefen.AutoSize = true;
            this.tlpVorgabe.SetColumnSpan(this.chkStandardAutomatischPruefen, 6);
            this.chkStandardAutomatischPruefen.Enabled = false;
            this.chkStandardAutomatischPruefen.Location = new Point(3, 306);
            this.chkStandardAutomatischPruefen.Name = StringResources.Lookup(39152);
            this.chkStandardAutomatischPruefen.Size = new Size(200, 17);
            this.chkStandardAutomatischPruefen.TabIndex = 33;
            this.chkStandardAutomatischPruefen.Text = StringResources.Lookup(39151);
            this.chkStandardAutomatischPruefen.UseVisualStyleBackColor = true;
            this.chkStandardAutomatischPruefen.CheckedChanged += new EventHandler(this.chkStandardAutomatischPruefen_CheckedChanged);
            // 
            // txtParamDateiPfad
            // 
            this.txtParamDateiPfad.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.tlpVorgabe.SetColumnSpan(this.txtParamDateiPfad, 7);
            this.txtParamDateiPfad.Location = new Point(3, 92);
            this.txtParamDateiPfad.Name = StringResources.Lookup(39048);
            this.txtParamDateiPfad.ReadOnly = true;
            this.txtParamDateiPfad.Size = new Size(467, 22);
            this.txtParamDateiPfad.TabIndex = 30;
            this.txtParamDateiPfad.TextChanged += new EventHandler(this.txtParamDateiPfad_TextChanged);
            // 
            // chkParameterStandardVerwenden
            // 
            this.chkParameterStandardVerwenden.AutoSize = true;
            this.tlpVorgabe.SetColumnSpan(this.chkParameterStandardVerwenden, 6);
            this.chkParameterStandardVerwenden.Enabled = false;
            this.chkParameterStandardVerwenden.Location = new Point(3, 283);
            this.chkParameterStandardVerwenden.Name = StringResources.Lookup(33632);
            this.chkParameterStandardVerwenden.Size = new Size(242, 17);
            this.chkParameterStandardVerwenden.TabIndex = 32;
            this.chkParameterStandardVerwenden.Text = StringResources.Lookup(33503);
            this.chkParameterStandardVerwenden.UseVisualStyleBackColor = true;
            this.chkParameterStandardVerwenden.CheckedChanged += new EventHandler(this.chkParameterStandardVerwenden_CheckedChanged);
            // 
            // btnOk
            // 
            this.btnOk.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.btnOk.Enabled = false;
            this.btnOk.Location = new Point(327, 6);
            this.btnOk.Name = StringResources.Lookup(33509);
            this.btnOk.Size = new Size(75, 23);
            this.btnOk.TabIndex = 2;
            this.btnOk.Text = StringResources.Lookup(33507);
            this.btnOk.UseVisualStyleBackColor = true;
            this.btnOk.Click += new EventHandler(this.btnOk_Click);
            // 
            // btnAbbrechen
            // 
            this.btnAbbrechen.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.btnAbbrechen.Location = new Point(408, 6);
            this.btnAbbrechen.Name = StringResources.Lookup(33518);
            this.btnAbbrechen.Size = new Size(75, 23);
            this.btnAbbrechen.TabIndex = 1;
            this.btnAbbrechen.Text = StringResources.Lookup(33421);
            this.btnAbbrechen.UseVisualStyleBackColor = true;
            this.btnAbbrechen.Click += new EventHandler(this.btnAbbrechen_Click);
            // 
            // chkParamAnhaengen
            // 
            this.chkParamAnhaengen.AutoSize = true;
            this.tlpVorgabe.SetColumnSpan(this.chkParamAnhaengen, 6);
            this.chkParamAnhaengen.Location = new Point(3, 375);
            this.chkParamAnhaengen.Name = StringResources.Lookup(40268);
            this.chkParamAnhaengen.Size = new Size(260, 17);
            this.chkParamAnhaengen.TabIndex = 36;
            this.chkParamAnhaengen.Text = StringResources.Lookup(39099);
            this.toolTip.SetToolTip(this.chkParamAnhaengen, StringResources.Lookup(38991));
            this.chkParamAnhaengen.UseVisualStyleBackColor = true;
            this.chkParamAnhaengen.CheckedChanged += new EventHandler(this.chkParamAnhaengen_CheckedChanged);
            // 
            // btnHilfe
            // 
            this.btnHilfe.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.btnHilfe.BackColor = SystemColors.Control;
            this.btnHilfe.Image = Resources.BitmapResource7;
            this.btnHilfe.Location = new Point(277, 6);
            this.btnHilfe.Margin = new Padding(0);
            this.btnHilfe.Name = StringResources.Lookup(39039);
            this.btnHilfe.Size = new Size(38, 38);
            this.btnHilfe.TabIndex = 56;
            this.toolTip.SetToolTip(this.btnHilfe, StringResources.Lookup(39015));
            this.btnHilfe.UseVisualStyleBackColor = false;
            this.btnHilfe.Click += new EventHandler(this.btnHilfe_Click);
            // 
            // btnVorgabeErgaenzen
            // 
            this.btnVorgabeErgaenzen.Enabled = false;
            this.btnVorgabeErgaenzen.Image = Resources.BitmapResource5;
            this.btnVorgabeErgaenzen.Location = new Point(206, 46);
            this.btnVorgabeErgaenzen.Name = StringResources.Lookup(38937);
            this.btnVorgabeErgaenzen.Size = new Size(40, 40);
            this.btnVorgabeErgaenzen.TabIndex = 27;
            this.toolTip.SetToolTip(this.btnVorgabeErgaenzen, StringResources.Lookup(38965));
            this.btnVorgabeErgaenzen.UseVisualStyleBackColor = true;
            this.btnVorgabeErgaenzen.Visible = false;
            this.btnVorgabeErgaenzen.Click += new EventHandler(this.btnVorgabeErgaenzen_Click);
            // 
            // btnVorgabedateiBearbeiten
            // 
            this.btnVorgabedateiBearbeiten.Enabled = false;
            this.btnVorgabedateiBearbeiten.Image = Resources.BitmapResource17;
            this.btnVorgabedateiBearbeiten.Location = new Point(252, 46);
            this.btnVorgabedateiBearbeiten.Name = StringResources.Lookup(39877);
            this.btnVorgabedateiBearbeiten.Size = new Size(40, 40);
            this.btnVorgabedateiBearbeiten.TabIndex = 28;
            this.toolTip.SetToolTip(this.btnVorgabedateiBearbeiten, StringResources.Lookup(39808));
            this.btnVorgabedateiBearbeiten.UseVisualStyleBackColor = true;
            this.btnVorgabedateiBearbeiten.Visible = false;
            this.btnVorgabedateiBearbeiten.Click += new EventHandler(this.btnVorgabedateiBearbeiten_Click);
            // 
            // btnVorgabedateiLoeschen
            // 
            this.btnVorgabedateiLoeschen.Image = Resources.BitmapResource12;
            this.btnVorgabedateiLoeschen.Location = new Point(95, 46);
            this.btnVorgabedateiLoeschen.Name = StringResources.Lookup(40244);
            this.btnVorgabedateiLoeschen.Size = new Size(40, 40);
            this.btnVorgabedateiLoeschen.TabIndex = 26;
            this.toolTip.SetToolTip(this.btnVorgabedateiLoeschen, StringResources.Lookup(40174));
            this.btnVorgabedateiLoeschen.UseVisualStyleBackColor = true;
            this.btnVorgabedateiLoeschen.Click += new EventHandler(this.btnVorgabedateiLoeschen_Click);
            // 
            // btnVorgabeAusDokument
            // 
            this.btnVorgabeAusDokument.Image = Resources.BitmapResource6;
            this.btnVorgabeAusDokument.Location = new Point(49, 46);
            this.btnVorgabeAusDokument.Name = StringResources.Lookup(40079);
            this.btnVorgabeAusDokument.Size = new Size(40, 40);
            this.btnVorgabeAusDokument.TabIndex = 26;
            this.toolTip.SetToolTip(this.btnVorgabeAusDokument, StringResources.Lookup(40005));
            this.btnVorgabeAusDokument.UseVisualStyleBackColor = true;
            this.btnVorgabeAusDokument.Click += new EventHandler(this.btnVorgabeAusDokument_Click);
            // 
            // btnVorgabedateiWaehlen
            // 
            this.btnVorgabedateiWaehlen.Image = Resources.BitmapResource4;
            this.btnVorgabedateiWaehlen.Location = new Point(3, 46);
            this.btnVorgabedateiWaehlen.Name = StringResources.Lookup(40040);
            this.btnVorgabedateiWaehlen.Size = new Size(40, 40);
            this.btnVorgabedateiWaehlen.TabIndex = 24;
            this.toolTip.SetToolTip(this.btnVorgabedateiWaehlen, StringResources.Lookup(39985));
            this.btnVorgabedateiWaehlen.UseVisualStyleBackColor = true;
            this.btnVorgabedateiWaehlen.Click += new EventHandler(this.btnVorgabedateiWaehlen_Click);
            // 
            // chkSpeichernUnterUndErsetzen
            // 
            this.chkSpeichernUnterUndErsetzen.AutoSize = true;
            this.tlpAllgemein.SetColumnSpan(this.chkSpeichernUnterUndErsetzen, 2);
            this.chkSpeichernUnterUndErsetzen.Location = new Point(3, 135);
            this.chkSpeichernUnterUndErsetzen.Name = StringResources.Lookup(39982);
            this.chkSpeichernUnterUndErsetzen.Size = new Size(235, 17);
            this.chkSpeichernUnterUndErsetzen.TabIndex = 9;
            this.chkSpeichernUnterUndErsetzen.Text = StringResources.Lookup(40957);
            this.chkSpeichernUnterUndErsetzen.UseVisualStyleBackColor = true;
            this.chkSpeichernUnterUndErsetzen.CheckedChanged += new EventHandler(this.chkSpeichernUnterUndErsetzen_CheckedChanged);
            // 
            // chkParameterfavoriten
            // 
            this.chkParameterfavoriten.AutoSize = true;
            this.tlpFavoriten.SetColumnSpan(this.chkParameterfavoriten, 2);
            this.chkParameterfavoriten.Location = new Point(3, 46);
            this.chkParameterfavoriten.Name = StringResources.Lookup(42286);
            this.chkParameterfavoriten.Size = new Size(173, 17);
            this.chkParameterfavoriten.TabIndex = 39;
            this.chkParameterfavoriten.Text = StringResources.Lookup(42203);
            this.chkParameterfavoriten.UseVisualStyleBackColor = true;
            this.chkParameterfavoriten.CheckedChanged += new EventHandler(this.chkParameterfavoriten_CheckedChanged);
            // 
            // lblFavoritenHinweis
            // 
            this.lblFavoritenHinweis.AutoSize = true;
            this.lblFavoritenHinweis.Location = new Point(23, 69);
            this.lblFavoritenHinweis.Margin = new Padding(3);
            this.lblFavoritenHinweis.Name = StringResources.Lookup(42217);
            this.lblFavoritenHinweis.Size = new Size(179, 13);
            this.lblFavoritenHinweis.TabIndex = 40;
            this.lblFavoritenHinweis.Text = StringResources.Lookup(42128);
            // 
            // dgvParameterfavoriten
            // 
            this.dgvParameterfavoriten.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.dgvParameterfavoriten.BackgroundColor = SystemColors.Window;
            this.dgvParameterfavoriten.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.tlpFavoriten.SetColumnSpan(this.dgvParameterfavoriten, 2);
            this.dgvParameterfavoriten.Location = new Point(3, 88);
            this.dgvParameterfavoriten.Name = StringResources.Lookup(42160);
            this.dgvParameterfavoriten.RowHeadersWidth = 31;
            this.dgvParameterfavoriten.Size = new Size(473, 316);
            this.dgvParameterfavoriten.TabIndex = 0;
            // 
            // pnlTitel
            // 
            this.pnlTitel.BackColor = SystemColors.Control;
            this.pnlTitel.Controls.Add(this.lblVersion);
            this.pnlTitel.Controls.Add(this.btnMinimieren);
            this.pnlTitel.Controls.Add(this.btnSchliessen);
            this.pnlTitel.Controls.Add(this.lblTitel);
            this.pnlTitel.Controls.Add(this.lnkWebsite);
            this.pnlTitel.Dock = DockStyle.Top;
            this.pnlTitel.Location = new Point(0, 0);
            this.pnlTitel.Name = StringResources.Lookup(39521);
            this.pnlTitel.Size = new Size(495, 69);
            this.pnlTitel.TabIndex = 0;
            // 
            // lblVersion
            // 
            this.lblVersion.AutoSize = true;
            this.lblVersion.Location = new Point(13, 43);
            this.lblVersion.Name = StringResources.Lookup(39445);
            this.lblVersion.Size = new Size(104, 13);
            this.lblVersion.TabIndex = 1;
            this.lblVersion.Text = StringResources.Lookup(39452);
            // 
            // btnMinimieren
            // 
            this.btnMinimieren.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.btnMinimieren.FlatAppearance.BorderSize = 0;
            this.btnMinimieren.FlatStyle = FlatStyle.Flat;
            this.btnMinimieren.Font = new Font(StringResources.Lookup(39439), 9.75f, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.btnMinimieren.Location = new Point(441, 3);
            this.btnMinimieren.Name = StringResources.Lookup(39486);
            this.btnMinimieren.Size = new Size(24, 24);
            this.btnMinimieren.TabIndex = 3;
            this.btnMinimieren.Text = StringResources.Lookup(39470);
            this.btnMinimieren.UseVisualStyleBackColor = true;
            // 
            // btnSchliessen
            // 
            this.btnSchliessen.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.btnSchliessen.DialogResult = DialogResult.Cancel;
            this.btnSchliessen.FlatAppearance.BorderSize = 0;
            this.btnSchliessen.FlatStyle = FlatStyle.Flat;
            this.btnSchliessen.Font = new Font(StringResources.Lookup(39439), 9.75f, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.btnSchliessen.Location = new Point(468, 3);
            this.btnSchliessen.Name = StringResources.Lookup(38340);
            this.btnSchliessen.Size = new Size(24, 24);
            this.btnSchliessen.TabIndex = 4;
            this.btnSchliessen.Text = StringResources.Lookup(38274);
            this.btnSchliessen.UseVisualStyleBackColor = true;
            // 
            // lblTitel
            // 
            this.lblTitel.AutoSize = true;
            this.lblTitel.Font = new Font(StringResources.Lookup(33788), 15.75f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.lblTitel.ForeColor = Color.FromArgb(8, 82, 161);
            this.lblTitel.Location = new Point(3, 9);
            this.lblTitel.Name = StringResources.Lookup(39785);
            this.lblTitel.Size = new Size(319, 30);
            this.lblTitel.TabIndex = 0;
            this.lblTitel.Text = StringResources.Lookup(39709);
            // 
            // lnkWebsite
            // 
            this.lnkWebsite.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.lnkWebsite.AutoSize = true;
            this.lnkWebsite.Location = new Point(360, 43);
            this.lnkWebsite.Margin = new Padding(0);
            this.lnkWebsite.Name = StringResources.Lookup(39741);
            this.lnkWebsite.Size = new Size(126, 13);
            this.lnkWebsite.TabIndex = 2;
            this.lnkWebsite.TabStop = true;
            this.lnkWebsite.Text = StringResources.Lookup(39722);
            // 
            // pnlFuss
            // 
            this.pnlFuss.BackColor = SystemColors.Control;
            this.pnlFuss.Controls.Add(this.btnHilfe);
            this.pnlFuss.Controls.Add(this.lblFussText);
            this.pnlFuss.Controls.Add(this.btnAbbrechen);
            this.pnlFuss.Controls.Add(this.btnOk);
            this.pnlFuss.Dock = DockStyle.Bottom;
            this.pnlFuss.Location = new Point(0, 519);
            this.pnlFuss.Name = StringResources.Lookup(39616);
            this.pnlFuss.Size = new Size(495, 55);
            this.pnlFuss.TabIndex = 2;
            // 
            // lblFussText
            // 
            this.lblFussText.AutoSize = true;
            this.lblFussText.Location = new Point(9, 31);
            this.lblFussText.Name = StringResources.Lookup(39631);
            this.lblFussText.Size = new Size(38, 13);
            this.lblFussText.TabIndex = 0;
            this.lblFussText.Text = StringResources.Lookup(39558);
            // 
            // pnlInhalt
            // 
            this.pnlInhalt.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.pnlInhalt.AutoScroll = true;
            this.pnlInhalt.BackColor = SystemColors.Window;
            this.pnlInhalt.Controls.Add(this.tabControl);
            this.pnlInhalt.Location = new Point(2, 70);
            this.pnlInhalt.Name = StringResources.Lookup(38876);
            this.pnlInhalt.Padding = new Padding(3);
            this.pnlInhalt.Size = new Size(493, 449);
            this.pnlInhalt.TabIndex = 1;
            this.pnlInhalt.Paint += new PaintEventHandler(this.pnlInhalt_Paint);
            // 
            // tabControl
            // 
            this.tabControl.Controls.Add(this.tabAllgemein);
            this.tabControl.Controls.Add(this.tabAnzeige);
            this.tabControl.Controls.Add(this.tabVorgabe);
            this.tabControl.Controls.Add(this.tabFavoriten);
            this.tabControl.Dock = DockStyle.Fill;
            this.tabControl.Font = new Font(StringResources.Lookup(38875), 9.75f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.tabControl.Location = new Point(3, 3);
            this.tabControl.Name = StringResources.Lookup(38902);
            this.tabControl.Padding = new Point(18, 6);
            this.tabControl.SelectedIndex = 0;
            this.tabControl.Size = new Size(487, 443);
            this.tabControl.TabIndex = 4;
            // 
            // tabAllgemein
            // 
            this.tabAllgemein.Controls.Add(this.tlpAllgemein);
            this.tabAllgemein.Location = new Point(4, 32);
            this.tabAllgemein.Name = StringResources.Lookup(38906);
            this.tabAllgemein.Padding = new Padding(3);
            this.tabAllgemein.Size = new Size(479, 407);
            this.tabAllgemein.TabIndex = 0;
            this.tabAllgemein.Text = StringResources.Lookup(38883);
            this.tabAllgemein.UseVisualStyleBackColor = true;
            // 
            // tlpAllgemein
            // 
            this.tlpAllgemein.ColumnCount = 3;
            this.tlpAllgemein.ColumnStyles.Add(new ColumnStyle());
            this.tlpAllgemein.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            this.tlpAllgemein.ColumnStyles.Add(new ColumnStyle());
            this.tlpAllgemein.Controls.Add(this.lblAuswahlUeberschrift, 0, 0);
            this.tlpAllgemein.Controls.Add(this.rbEinzelauswahl, 0, 1);
            this.tlpAllgemein.Controls.Add(this.chkRekursivBeiMehrfachauswahl, 1, 2);
            this.tlpAllgemein.Controls.Add(this.rbMehrfachauswahl, 0, 2);
            this.tlpAllgemein.Controls.Add(this.picLogo, 2, 0);
            this.tlpAllgemein.Controls.Add(this.lblSpeichernUeberschrift, 0, 3);
            this.tlpAllgemein.Controls.Add(this.chkSpeichernUnterUndErsetzen, 0, 4);
            this.tlpAllgemein.Dock = DockStyle.Fill;
            this.tlpAllgemein.Font = new Font(StringResources.Lookup(33788), 8.25f);
            this.tlpAllgemein.Location = new Point(3, 3);
            this.tlpAllgemein.Name = StringResources.Lookup(44444);
            this.tlpAllgemein.RowCount = 5;
            this.tlpAllgemein.RowStyles.Add(new RowStyle());
            this.tlpAllgemein.RowStyles.Add(new RowStyle());
            this.tlpAllgemein.RowStyles.Add(new RowStyle());
            this.tlpAllgemein.RowStyles.Add(new RowStyle());
            this.tlpAllgemein.RowStyles.Add(new RowStyle(SizeType.Absolute, 20F));
            this.tlpAllgemein.Size = new Size(473, 401);
            this.tlpAllgemein.TabIndex = 0;
            // 
            // lblSpeichernUeberschrift
            // 
            this.lblSpeichernUeberschrift.AutoSize = true;
            this.tlpAllgemein.SetColumnSpan(this.lblSpeichernUeberschrift, 2);
            this.lblSpeichernUeberschrift.Font = new Font(StringResources.Lookup(39590), 14.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.lblSpeichernUeberschrift.ForeColor = Color.FromArgb(45, 107, 174);
            this.lblSpeichernUeberschrift.Location = new Point(3, 101);
            this.lblSpeichernUeberschrift.Margin = new Padding(3, 12, 3, 6);
            this.lblSpeichernUeberschrift.Name = StringResources.Lookup(42371);
            this.lblSpeichernUeberschrift.Size = new Size(250, 25);
            this.lblSpeichernUeberschrift.TabIndex = 8;
            this.lblSpeichernUeberschrift.Text = StringResources.Lookup(42400);
            // 
            // lblAuswahlUeberschrift
            // 
            this.lblAuswahlUeberschrift.AutoSize = true;
            this.tlpAllgemein.SetColumnSpan(this.lblAuswahlUeberschrift, 2);
            this.lblAuswahlUeberschrift.Font = new Font(StringResources.Lookup(39590), 14.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.lblAuswahlUeberschrift.ForeColor = Color.FromArgb(45, 107, 174);
            this.lblAuswahlUeberschrift.Location = new Point(3, 12);
            this.lblAuswahlUeberschrift.Margin = new Padding(3, 12, 3, 6);
            this.lblAuswahlUeberschrift.Name = StringResources.Lookup(42268);
            this.lblAuswahlUeberschrift.Size = new Size(132, 25);
            this.lblAuswahlUeberschrift.TabIndex = 0;
            this.lblAuswahlUeberschrift.Text = StringResources.Lookup(42249);
            // 
            // picLogo
            // 
            this.picLogo.Image = Resources.BitmapResource13;
            this.picLogo.Location = new Point(385, 3);
            this.picLogo.Name = StringResources.Lookup(38124);
            this.tlpAllgemein.SetRowSpan(this.picLogo, 5);
            this.picLogo.Size = new Size(85, 133);
            this.picLogo.SizeMode = PictureBoxSizeMode.AutoSize;
            this.picLogo.TabIndex = 53;
            this.picLogo.TabStop = false;
            // 
            // rbEinzelauswahl
            // 
            this.rbEinzelauswahl.AutoSize = true;
            this.rbEinzelauswahl.Checked = true;
            this.rbEinzelauswahl.Location = new Point(3, 46);
            this.rbEinzelauswahl.Name = StringResources.Lookup(38032);
            this.rbEinzelauswahl.Size = new Size(98, 17);
            this.rbEinzelauswahl.TabIndex = 0;
            this.rbEinzelauswahl.TabStop = true;
            this.rbEinzelauswahl.Text = StringResources.Lookup(38016);
            this.rbEinzelauswahl.UseVisualStyleBackColor = true;
            // 
            // chkRekursivBeiMehrfachauswahl
            // 
            this.chkRekursivBeiMehrfachauswahl.AutoSize = true;
            this.chkRekursivBeiMehrfachauswahl.Location = new Point(126, 69);
            this.chkRekursivBeiMehrfachauswahl.Name = StringResources.Lookup(38063);
            this.chkRekursivBeiMehrfachauswahl.Size = new Size(199, 17);
            this.chkRekursivBeiMehrfachauswahl.TabIndex = 57;
            this.chkRekursivBeiMehrfachauswahl.Text = StringResources.Lookup(38008);
            this.chkRekursivBeiMehrfachauswahl.UseVisualStyleBackColor = true;
            // 
            // rbMehrfachauswahl
            // 
            this.rbMehrfachauswahl.AutoSize = true;
            this.rbMehrfachauswahl.Location = new Point(3, 69);
            this.rbMehrfachauswahl.Name = StringResources.Lookup(37938);
            this.rbMehrfachauswahl.Size = new Size(117, 17);
            this.rbMehrfachauswahl.TabIndex = 1;
            this.rbMehrfachauswahl.TabStop = true;
            this.rbMehrfachauswahl.Text = StringResources.Lookup(37932);
            this.rbMehrfachauswahl.UseVisualStyleBackColor = true;
            this.rbMehrfachauswahl.CheckedChanged += new EventHandler(this.rbMehrfachauswahl_CheckedChanged);
            // 
            // tabAnzeige
            // 
            this.tabAnzeige.AutoScroll = true;
            this.tabAnzeige.Controls.Add(this.tlpAnzeige);
            this.tabAnzeige.Font = new Font(StringResources.Lookup(33788), 8.25f);
            this.tabAnzeige.Location = new Point(4, 32);
            this.tabAnzeige.Name = StringResources.Lookup(33706);
            this.tabAnzeige.Padding = new Padding(3);
            this.tabAnzeige.Size = new Size(479, 407);
            this.tabAnzeige.TabIndex = 1;
            this.tabAnzeige.Text = StringResources.Lookup(33662);
            this.tabAnzeige.UseVisualStyleBackColor = true;
            // 
            // tlpAnzeige
            // 
            this.tlpAnzeige.AutoSize = true;
            this.tlpAnzeige.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            this.tlpAnzeige.ColumnCount = 3;
            this.tlpAnzeige.ColumnStyles.Add(new ColumnStyle());
            this.tlpAnzeige.ColumnStyles.Add(new ColumnStyle());
            this.tlpAnzeige.ColumnStyles.Add(new ColumnStyle());
            this.tlpAnzeige.Controls.Add(this.numAlleMitDiesemParamDeckkraft, 2, 12);
            this.tlpAnzeige.Controls.Add(this.chkSchluesselparam, 0, 7);
            this.tlpAnzeige.Controls.Add(this.numVerschiedeneDeckkraft, 2, 11);
            this.tlpAnzeige.Controls.Add(this.btnFarbeAlleMitDiesemParam, 1, 12);
            this.tlpAnzeige.Controls.Add(this.numUngenutzteDeckkraft, 2, 10);
            this.tlpAnzeige.Controls.Add(this.chkUngenutzteEinfaerben, 0, 10);
            this.tlpAnzeige.Controls.Add(this.numGeaenderteDeckkraft, 2, 9);
            this.tlpAnzeige.Controls.Add(this.chkAlleMitDiesemParamEinfaerben, 0, 12);
            this.tlpAnzeige.Controls.Add(this.btnFarbeUngenutzte, 1, 10);
            this.tlpAnzeige.Controls.Add(this.btnFarbeGeaenderte, 1, 9);
            this.tlpAnzeige.Controls.Add(this.chkVerschiedeneEinfaerben, 0, 11);
            this.tlpAnzeige.Controls.Add(this.chkGeaenderteEinfaerben, 0, 9);
            this.tlpAnzeige.Controls.Add(this.lblFarbenUeberschrift, 0, 8);
            this.tlpAnzeige.Controls.Add(this.chkBenutzerparam, 0, 5);
            this.tlpAnzeige.Controls.Add(this.lblFilterUeberschrift, 0, 3);
            this.tlpAnzeige.Controls.Add(this.chkExportparam, 0, 6);
            this.tlpAnzeige.Controls.Add(this.rbDateinameNichtZeigen, 0, 2);
            this.tlpAnzeige.Controls.Add(this.lblAnzeigeUeberschrift, 0, 0);
            this.tlpAnzeige.Controls.Add(this.chkUmbenannteparam, 0, 4);
            this.tlpAnzeige.Controls.Add(this.rbDateinameZeigen, 0, 1);
            this.tlpAnzeige.Controls.Add(this.btnFarbeVerschiedene, 1, 11);
            this.tlpAnzeige.Location = new Point(6, 6);
            this.tlpAnzeige.Name = StringResources.Lookup(37417);
            this.tlpAnzeige.RowCount = 13;
            this.tlpAnzeige.RowStyles.Add(new RowStyle());
            this.tlpAnzeige.RowStyles.Add(new RowStyle());
            this.tlpAnzeige.RowStyles.Add(new RowStyle());
            this.tlpAnzeige.RowStyles.Add(new RowStyle());
            this.tlpAnzeige.RowStyles.Add(new RowStyle());
            this.tlpAnzeige.RowStyles.Add(new RowStyle());
            this.tlpAnzeige.RowStyles.Add(new RowStyle());
            this.tlpAnzeige.RowStyles.Add(new RowStyle());
            this.tlpAnzeige.RowStyles.Add(new RowStyle());
            this.tlpAnzeige.RowStyles.Add(new RowStyle());
            this.tlpAnzeige.RowStyles.Add(new RowStyle());
            this.tlpAnzeige.RowStyles.Add(new RowStyle());
            this.tlpAnzeige.RowStyles.Add(new RowStyle(SizeType.Absolute, 28F));
            this.tlpAnzeige.Size = new Size(258, 379);
            this.tlpAnzeige.TabIndex = 0;
            // 
            // lblAnzeigeUeberschrift
            // 
            this.lblAnzeigeUeberschrift.AutoSize = true;
            this.tlpAnzeige.SetColumnSpan(this.lblAnzeigeUeberschrift, 3);
            this.lblAnzeigeUeberschrift.Font = new Font(StringResources.Lookup(39590), 14.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.lblAnzeigeUeberschrift.ForeColor = Color.FromArgb(45, 107, 174);
            this.lblAnzeigeUeberschrift.Location = new Point(3, 12);
            this.lblAnzeigeUeberschrift.Margin = new Padding(3, 12, 3, 6);
            this.lblAnzeigeUeberschrift.Name = StringResources.Lookup(44491);
            this.lblAnzeigeUeberschrift.Size = new Size(226, 25);
            this.lblAnzeigeUeberschrift.TabIndex = 0;
            this.lblAnzeigeUeberschrift.Text = StringResources.Lookup(44530);
            // 
            // lblFarbenUeberschrift
            // 
            this.lblFarbenUeberschrift.AutoSize = true;
            this.lblFarbenUeberschrift.Font = new Font(StringResources.Lookup(39590), 14.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.lblFarbenUeberschrift.ForeColor = Color.FromArgb(45, 107, 174);
            this.lblFarbenUeberschrift.Location = new Point(3, 236);
            this.lblFarbenUeberschrift.Margin = new Padding(3, 12, 3, 6);
            this.lblFarbenUeberschrift.Name = StringResources.Lookup(38704);
            this.lblFarbenUeberschrift.Size = new Size(176, 25);
            this.lblFarbenUeberschrift.TabIndex = 10;
            this.lblFarbenUeberschrift.Text = StringResources.Lookup(38719);
            // 
            // lblFilterUeberschrift
            // 
            this.lblFilterUeberschrift.AutoSize = true;
            this.lblFilterUeberschrift.Font = new Font(StringResources.Lookup(39590), 14.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.lblFilterUeberschrift.ForeColor = Color.FromArgb(45, 107, 174);
            this.lblFilterUeberschrift.Location = new Point(3, 101);
            this.lblFilterUeberschrift.Margin = new Padding(3, 12, 3, 6);
            this.lblFilterUeberschrift.Name = StringResources.Lookup(38619);
            this.lblFilterUeberschrift.Size = new Size(171, 25);
            this.lblFilterUeberschrift.TabIndex = 3;
            this.lblFilterUeberschrift.Text = StringResources.Lookup(38607);
            // 
            // chkUmbenannteparam
            // 
            this.chkUmbenannteparam.AutoSize = true;
            this.chkUmbenannteparam.Location = new Point(3, 135);
            this.chkUmbenannteparam.Name = StringResources.Lookup(38529);
            this.chkUmbenannteparam.Size = new Size(147, 17);
            this.chkUmbenannteparam.TabIndex = 4;
            this.chkUmbenannteparam.Text = StringResources.Lookup(38437);
            this.chkUmbenannteparam.UseVisualStyleBackColor = true;
            this.chkUmbenannteparam.CheckedChanged += new EventHandler(this.chkParameterfilter_CheckedChanged);
            // 
            // tabVorgabe
            // 
            this.tabVorgabe.BackColor = SystemColors.Window;
            this.tabVorgabe.Controls.Add(this.tlpVorgabe);
            this.tabVorgabe.Location = new Point(4, 32);
            this.tabVorgabe.Name = StringResources.Lookup(37330);
            this.tabVorgabe.Size = new Size(479, 407);
            this.tabVorgabe.TabIndex = 2;
            this.tabVorgabe.Text = StringResources.Lookup(37339);
            // 
            // tlpVorgabe
            // 
            this.tlpVorgabe.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.tlpVorgabe.ColumnCount = 7;
            this.tlpVorgabe.ColumnStyles.Add(new ColumnStyle());
            this.tlpVorgabe.ColumnStyles.Add(new ColumnStyle());
            this.tlpVorgabe.ColumnStyles.Add(new ColumnStyle());
            this.tlpVorgabe.ColumnStyles.Add(new ColumnStyle());
            this.tlpVorgabe.ColumnStyles.Add(new ColumnStyle());
            this.tlpVorgabe.ColumnStyles.Add(new ColumnStyle());
            this.tlpVorgabe.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            this.tlpVorgabe.Controls.Add(this.lblVorgabeUeberschrift, 0, 0);
            this.tlpVorgabe.Controls.Add(this.btnVorgabedateiWaehlen, 0, 1);
            this.tlpVorgabe.Controls.Add(this.btnSicherungInfo, 6, 8);
            this.tlpVorgabe.Controls.Add(this.btnVorgabeAusDokument, 1, 1);
            this.tlpVorgabe.Controls.Add(this.btnVorgabedateiLoeschen, 2, 1);
            this.tlpVorgabe.Controls.Add(this.btnVorgabedateiBearbeiten, 5, 1);
            this.tlpVorgabe.Controls.Add(this.btnVorgabeErgaenzen, 4, 1);
            this.tlpVorgabe.Controls.Add(this.chkParamAnhaengen, 0, 8);
            this.tlpVorgabe.Controls.Add(this.chkUngenutzteLoeschen, 1, 7);
            this.tlpVorgabe.Controls.Add(this.chkNichtVorhandeneNeuAnlegen, 1, 6);
            this.tlpVorgabe.Controls.Add(this.txtHinweis, 6, 1);
            this.tlpVorgabe.Controls.Add(this.dgvVorgabeParameter, 0, 3);
            this.tlpVorgabe.Controls.Add(this.txtParamDateiPfad, 0, 2);
            this.tlpVorgabe.Controls.Add(this.chkStandardAutomatischPruefen, 0, 5);
            this.tlpVorgabe.Controls.Add(this.chkParameterStandardVerwenden, 0, 4);
            this.tlpVorgabe.Font = new Font(StringResources.Lookup(33788), 8.25f);
            this.tlpVorgabe.Location = new Point(3, 3);
            this.tlpVorgabe.Name = StringResources.Lookup(40885);
            this.tlpVorgabe.RowCount = 9;
            this.tlpVorgabe.RowStyles.Add(new RowStyle());
            this.tlpVorgabe.RowStyles.Add(new RowStyle());
            this.tlpVorgabe.RowStyles.Add(new RowStyle());
            this.tlpVorgabe.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
            this.tlpVorgabe.RowStyles.Add(new RowStyle());
            this.tlpVorgabe.RowStyles.Add(new RowStyle());
            this.tlpVorgabe.RowStyles.Add(new RowStyle());
            this.tlpVorgabe.RowStyles.Add(new RowStyle());
            this.tlpVorgabe.RowStyles.Add(new RowStyle());
            this.tlpVorgabe.Size = new Size(473, 401);
            this.tlpVorgabe.TabIndex = 0;
            // 
            // dgvVorgabeParameter
            // 
            this.dgvVorgabeParameter.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.dgvVorgabeParameter.BackgroundColor = SystemColors.ControlLightLight;
            this.dgvVorgabeParameter.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvVorgabeParameter.Columns.AddRange(new DataGridViewColumn[] {
                this.colName,
                this.colWert,
                this.colSchluessel,
                this.colExport,
                this.colKommentar
            });
            this.tlpVorgabe.SetColumnSpan(this.dgvVorgabeParameter, 7);
            this.dgvVorgabeParameter.Location = new Point(3, 120);
            this.dgvVorgabeParameter.Name = StringResources.Lookup(33058);
            this.dgvVorgabeParameter.RowHeadersWidth = 21;
            this.dgvVorgabeParameter.Size = new Size(467, 157);
            this.dgvVorgabeParameter.TabIndex = 31;
            this.dgvVorgabeParameter.CellContentClick += new DataGridViewCellEventHandler(this.dgvVorgabeParameter_CellContentClick);
            this.dgvVorgabeParameter.CellValueChanged += new DataGridViewCellEventHandler(this.dgvVorgabeParameter_CellValueChanged);
            // 
            // colName
            // 
            this.colName.HeaderText = StringResources.Lookup(32976);
            this.colName.Name = StringResources.Lookup(32976);
            // 
            // colWert
            // 
            this.colWert.HeaderText = StringResources.Lookup(32966);
            this.colWert.Name = StringResources.Lookup(32966);
            // 
            // colSchluessel
            // 
            this.colSchluessel.HeaderText = StringResources.Lookup(32963);
            this.colSchluessel.Name = StringResources.Lookup(32963);
            this.colSchluessel.Width = 65;
            // 
            // colExport
            // 
            this.colExport.HeaderText = StringResources.Lookup(33014);
            this.colExport.Name = StringResources.Lookup(33014);
            this.colExport.Width = 65;
            // 
            // colKommentar
            // 
            this.colKommentar.HeaderText = StringResources.Lookup(33021);
            this.colKommentar.Name = StringResources.Lookup(33021);
            // 
            // chkNichtVorhandeneNeuAnlegen
            // 
            this.chkNichtVorhandeneNeuAnlegen.AutoSize = true;
            this.tlpVorgabe.SetColumnSpan(this.chkNichtVorhandeneNeuAnlegen, 6);
            this.chkNichtVorhandeneNeuAnlegen.Location = new Point(49, 329);
            this.chkNichtVorhandeneNeuAnlegen.Name = StringResources.Lookup(32999);
            this.chkNichtVorhandeneNeuAnlegen.Size = new Size(303, 17);
            this.chkNichtVorhandeneNeuAnlegen.TabIndex = 34;
            this.chkNichtVorhandeneNeuAnlegen.Text = StringResources.Lookup(32932);
            this.chkNichtVorhandeneNeuAnlegen.UseVisualStyleBackColor = true;
            this.chkNichtVorhandeneNeuAnlegen.CheckedChanged += new EventHandler(this.chkVorgabeOption_CheckedChanged);
            // 
            // lblVorgabeUeberschrift
            // 
            this.lblVorgabeUeberschrift.AutoSize = true;
            this.tlpVorgabe.SetColumnSpan(this.lblVorgabeUeberschrift, 7);
            this.lblVorgabeUeberschrift.Font = new Font(StringResources.Lookup(39590), 14.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.lblVorgabeUeberschrift.ForeColor = Color.FromArgb(45, 107, 174);
            this.lblVorgabeUeberschrift.Location = new Point(3, 12);
            this.lblVorgabeUeberschrift.Margin = new Padding(3, 12, 3, 6);
            this.lblVorgabeUeberschrift.Name = StringResources.Lookup(37231);
            this.lblVorgabeUeberschrift.Size = new Size(282, 25);
            this.lblVorgabeUeberschrift.TabIndex = 23;
            this.lblVorgabeUeberschrift.Text = StringResources.Lookup(37142);
            // 
            // btnSicherungInfo
            // 
            this.btnSicherungInfo.Location = new Point(298, 375);
            this.btnSicherungInfo.Name = StringResources.Lookup(37849);
            this.btnSicherungInfo.Size = new Size(75, 23);
            this.btnSicherungInfo.TabIndex = 37;
            this.btnSicherungInfo.Text = StringResources.Lookup(37825);
            this.btnSicherungInfo.UseVisualStyleBackColor = true;
            this.btnSicherungInfo.Click += new EventHandler(this.btnSicherungInfo_Click);
            // 
            // tabFavoriten
            // 
            this.tabFavoriten.BackColor = SystemColors.Window;
            this.tabFavoriten.Controls.Add(this.tlpFavoriten);
            this.tabFavoriten.Font = new Font(StringResources.Lookup(33788), 8.25f);
            this.tabFavoriten.Location = new Point(4, 32);
            this.tabFavoriten.Name = StringResources.Lookup(37705);
            this.tabFavoriten.Size = new Size(479, 407);
            this.tabFavoriten.TabIndex = 3;
            this.tabFavoriten.Text = StringResources.Lookup(37624);
            // 
            // tlpFavoriten
            // 
            this.tlpFavoriten.ColumnCount = 2;
            this.tlpFavoriten.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 20F));
            this.tlpFavoriten.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            this.tlpFavoriten.Controls.Add(this.lblFavoritenUeberschrift, 0, 0);
            this.tlpFavoriten.Controls.Add(this.chkParameterfavoriten, 0, 1);
            this.tlpFavoriten.Controls.Add(this.dgvParameterfavoriten, 0, 3);
            this.tlpFavoriten.Controls.Add(this.lblFavoritenHinweis, 1, 2);
            this.tlpFavoriten.Dock = DockStyle.Fill;
            this.tlpFavoriten.Location = new Point(0, 0);
            this.tlpFavoriten.Name = StringResources.Lookup(37439);
            this.tlpFavoriten.RowCount = 4;
            this.tlpFavoriten.RowStyles.Add(new RowStyle());
            this.tlpFavoriten.RowStyles.Add(new RowStyle());
            this.tlpFavoriten.RowStyles.Add(new RowStyle());
            this.tlpFavoriten.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
            this.tlpFavoriten.Size = new Size(479, 407);
            this.tlpFavoriten.TabIndex = 0;
            // 
            // lblFavoritenUeberschrift
            // 
            this.lblFavoritenUeberschrift.AutoSize = true;
            this.tlpFavoriten.SetColumnSpan(this.lblFavoritenUeberschrift, 2);
            this.lblFavoritenUeberschrift.Font = new Font(StringResources.Lookup(39590), 14.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.lblFavoritenUeberschrift.ForeColor = Color.FromArgb(45, 107, 174);
            this.lblFavoritenUeberschrift.Location = new Point(3, 12);
            this.lblFavoritenUeberschrift.Margin = new Padding(3, 12, 3, 6);
            this.lblFavoritenUeberschrift.Name = StringResources.Lookup(39509);
            this.lblFavoritenUeberschrift.Size = new Size(164, 25);
            this.lblFavoritenUeberschrift.TabIndex = 38;
            this.lblFavoritenUeberschrift.Text = StringResources.Lookup(39516);
            // 
            // frmParameterBrowserKonfig
            // 
            this.AutoScaleDimensions = new SizeF(96F, 96F);
            this.AutoScaleMode = AutoScaleMode.Dpi;
            this.ClientSize = new Size(495, 574);
            this.Controls.Add(this.pnlFuss);
            this.Controls.Add(this.pnlTitel);
            this.Controls.Add(this.pnlInhalt);
            this.Font = new Font(StringResources.Lookup(33788), 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.ForeColor = Color.FromArgb(96, 95, 94);
            this.FormBorderStyle = FormBorderStyle.None;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = StringResources.Lookup(39503);
            this.SizeGripStyle = SizeGripStyle.Show;
            this.StartPosition = FormStartPosition.Manual;
            this.Text = StringResources.Lookup(39709);
            this.Load += new EventHandler(this.frmParameterBrowserKonfig_Load);
            this.Shown += new EventHandler(this.frmParameterBrowserKonfig_Shown);
            ((ISupportInitialize)this.numUngenutzteDeckkraft).EndInit();
            ((ISupportInitialize)this.numAlleMitDiesemParamDeckkraft).EndInit();
            ((ISupportInitialize)this.numVerschiedeneDeckkraft).EndInit();
            ((ISupportInitialize)this.numGeaenderteDeckkraft).EndInit();
            ((ISupportInitialize)this.dgvParameterfavoriten).EndInit();
            this.pnlTitel.ResumeLayout(false);
            this.pnlTitel.PerformLayout();
            this.pnlFuss.ResumeLayout(false);
            this.pnlFuss.PerformLayout();
            this.pnlInhalt.ResumeLayout(false);
            this.tabControl.ResumeLayout(false);
            this.tabAllgemein.ResumeLayout(false);
            this.tlpAllgemein.ResumeLayout(false);
            this.tlpAllgemein.PerformLayout();
            ((ISupportInitialize)this.picLogo).EndInit();
            this.tabAnzeige.ResumeLayout(false);
            this.tabAnzeige.PerformLayout();
            this.tlpAnzeige.ResumeLayout(false);
            this.tlpAnzeige.PerformLayout();
            this.tabVorgabe.ResumeLayout(false);
            this.tlpVorgabe.ResumeLayout(false);
            this.tlpVorgabe.PerformLayout();
            ((ISupportInitialize)this.dgvVorgabeParameter).EndInit();
            this.tabFavoriten.ResumeLayout(false);
            this.tlpFavoriten.ResumeLayout(false);
            this.tlpFavoriten.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}
