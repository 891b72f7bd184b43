/*
 * Runs a dockable parameter browser inside Inventor. It listens to application, file-dialog,
 * modeling, model-state, command and selection events; on each relevant change comboRefresh
 * collects the documents behind the current selection, or the edited part or sketch, into
 * dateiListe and fills cbxDateien. Selecting an entry there fills parameterGrid through
 * listBefüllen, which merges rows across several documents, marks values that differ and checks
 * each row against the loaded Parameterstandard. Grid edits enable the apply button, whose handler
 * writes the values back with parameterÜbertragen, can save a part variant and replace
 * occurrences, rebuilds and highlights changed occurrences. The flags aktuellesDokSichern,
 * varianteSpeichern, speichernUnterDialog, dateiNichtGefunden and dokumentBereit let the event
 * handlers ignore changes the form makes itself.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;
using Inventor;
using System.IO;
using DradeTo.Lib;
using System.Threading;

namespace DradeTo
{
    public partial class FrmForm1 : Form
    {
        //Inventor Objekte
        public DockableWindow ParentWindow;
        /// <summary>
        /// Set once by the constructor; every API call, event source, dialog, progress bar and
        /// highlight set in this form is reached through this object.
        /// </summary>
        Inventor.Application m_inventorApplication;
        Inventor.ApplicationEvents m_appEvents; //Handler für Anwendungsereignisse
        /// <summary>
        /// Reassigned from ActiveDocument in m_appEvents_OnActivateDocument and in
        /// m_docEvents_OnChangeSelectSet, so it follows whichever document Inventor reports as
        /// active.
        /// </summary>
        Inventor.Document m_doc; //aktives Dokument
        /// <summary>
        /// Only the active document's events are held here: m_appEvents_OnActivateDocument detaches
        /// the old handler before activation and attaches to the new document after it.
        /// </summary>
        Inventor.DocumentEvents m_docEvents; //Handler für Dokument-Ereignisse
        Inventor.ModelingEvents m_modelingEvents; //Handler für Modell-Ereignisse
        Inventor.ModelStateEvents m_modelStateEvents; //Handler für Modelstatus-Ereignisse
        Inventor.UserInputEvents m_userInputEvents; //Handler für Anwender-Ereignisse
        Inventor.FileUIEvents m_FileUIEvents; //Handler für Datei-UI-Ereignisse
        public ButtonDefinition undoCmdBtn;
        public ButtonDefinition redoCmdBtn;
        /// <summary>
        /// One instance is kept and cleared on each comboRefresh rather than recreated, so the
        /// entries and their parameter lists are shared by the grid fill, the apply step and the
        /// highlighting menu items.
        /// </summary>
        public Dateiliste dateiListe; //enthält für jede Datei die in der ParameterListe genutzten Parameter
        /// <summary>
        /// Filled by einzelbauteilEintragen with every occurrence that has a file descriptor,
        /// including repeated instances of one file; the three highlighting menu items walk it, and
        /// dokumentVarianteSichern clears and refills it with the replaced occurrences.
        /// </summary>
        public List<ComponentOccurrence> exemplareEinfärbenListe; //enthält alle Unterbaugruppen und Bauteile, die eingefärbt werden können

        /// <summary>
        /// Fore colour given by listBefüllen to value and display cells whose content differs
        /// between the merged documents.
        /// </summary>
        private System.Drawing.Color m_ParameterAbweichend = System.Drawing.Color.Gray; //Vorgabefarbe für abweichende Parameter
        /// <summary>
        /// Pseudo-entry inserted at index 0 of cbxDateien when more than one file is listed; every
        /// handler compares SelectedItem with it to choose between the multi-document path and the
        /// single-document path.
        /// </summary>
        const string anzeigeVerschiedenesBauteil = "verschieden...";

        System.Random zufallsZahl = new System.Random();

        /// <summary>
        /// Null until comboRefresh, cbxDateien_SelectedIndexChanged, btnParameterstandard_Click or
        /// btnSettings_Click creates it; once created the same object is reused and only reloaded
        /// when its path differs or the standard button is clicked.
        /// </summary>
        Parameterstandard paramStandard; //aktiver Parameterstandard
        /// <summary>
        /// comboRefresh does nothing while this is false; it is only changed by
        /// m_appEvents_OnOpenDocument, false before an open and true after it.
        /// </summary>
        bool dokumentBereit = false; //wird nach dem Öffnen eines Dokuments gesetzt

        /// <summary>
        /// Only one highlight set exists at a time: neueHervorhebung clears the old one before
        /// creating a new set on the active document, and btnHervorhebungLöschen_Click clears it.
        /// </summary>
        private HighlightSet hilight;
        /// <summary>
        /// Set around dokumentVarianteSichern in the apply handler so that
        /// m_appEvents_OnActivateView leaves the list and grid alone while the variant file is
        /// opened and closed.
        /// </summary>
        bool varianteSpeichern = false; //wird gesetzt, während eine Variante gespeichert wird

        /// <summary>
        /// Written in the before phase of m_appEvents_OnSaveDocument and consumed in its after
        /// phase, which then refreshes and re-binds the selection events for a document saved to
        /// disk for the first time.
        /// </summary>
        bool dateiNichtGefunden = false; //wird gesetzt, wenn ein Dokument vor dem Speichern noch keine Datei hat
        /// <summary>
        /// Consumed by the next m_appEvents_OnActivateView call, which resets it instead of
        /// clearing the list once after a save-as dialog.
        /// </summary>
        bool speichernUnterDialog = false; //wird gesetzt, wenn der Speichern-unter-Dialog aufgerufen wurde
        /// <summary>
        /// Checked by the delete, save, terminate and selection handlers; set while the form writes
        /// parameters, restores selections, saves variants or runs the standard comparison.
        /// </summary>
        bool aktuellesDokSichern = false; //unterdrückt die Ereignishandler während interner Änderungen

        /// <summary>
        /// Holds the name of the running command between OnActivateCommand and OnTerminateCommand,
        /// and is emptied when the command ends.
        /// </summary>
        string lastCommandText = "";
        /// <summary>
        /// Starts at 1 and grows by one on each column width change of parameterGrid.
        /// </summary>
        int counterColumn = 1;

        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.ComboBox cbxDateien;
        private System.Windows.Forms.Button btnAktualisieren;
        private System.Windows.Forms.ToolTip toolTip1;
        private System.Windows.Forms.SplitContainer splitContainer1;
        private System.Windows.Forms.Button btnÄnderungenÜbernehmen;
        private System.Windows.Forms.ColorDialog clrSelect;
        private System.Windows.Forms.Button btnHervorhebungLöschen;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        private System.Windows.Forms.ToolStripMenuItem menuItemUngenutzte;
        private System.Windows.Forms.ToolStripMenuItem menuItemVerwendete;
        private System.Windows.Forms.Button btnSettings;
        private System.Windows.Forms.Button btnParameterstandard;
        private System.Windows.Forms.Button btnÄnderungenVerwerfen;
        private System.Windows.Forms.ToolStripMenuItem menuItemStandardwert;
        private System.Windows.Forms.ToolStripMenuItem menuItemVerschiedene;
        /// <summary>
        /// Columns by index: 0 parameter name, 1 editable expression or value, 2 display value, 3
        /// unit (hidden), 4 hidden; listBefüllen, parameterÜbertragen and the menu handlers all
        /// address cells by these indices.
        /// </summary>
        internal System.Windows.Forms.DataGridView parameterGrid;
        private System.Windows.Forms.DataGridViewTextBoxColumn Spalte1;
        private System.Windows.Forms.DataGridViewTextBoxColumn Spalte2;
        private System.Windows.Forms.DataGridViewTextBoxColumn Spalte3;
        private System.Windows.Forms.DataGridViewTextBoxColumn Spalte4;
        private System.Windows.Forms.DataGridViewTextBoxColumn Spalte5;
        private System.Windows.Forms.DataGridViewTextBoxColumn colDocument;
        private System.Windows.Forms.DataGridViewTextBoxColumn colWert;
        private System.Windows.Forms.DataGridViewTextBoxColumn colAnzeige;
        private System.Windows.Forms.DataGridViewTextBoxColumn colComment;
        private System.Windows.Forms.DataGridViewTextBoxColumn colTerm;
        private System.Windows.Forms.FlowLayoutPanel flpButtons;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.CheckBox chkFilter;
        /// <summary>
        /// Its Tag holds the DataSet of filters; each table name is one entry, and the rows of the
        /// selected table list the parameter names the filter lets through.
        /// </summary>
        private System.Windows.Forms.ComboBox cbxFilter;
        private System.Windows.Forms.Button btnFilterKonfig;

        /// <summary>
        /// Only stores the application; event registration waits for frmForm1_Load, so the
        /// application object must be valid before the form is shown.
        /// </summary>
        public FrmForm1(Inventor.Application _inventorApp)
        {
            InitializeComponent();
            m_inventorApplication = _inventorApp;
        }

        /// <summary>
        /// meldet die Ereignishandler bei Inventor an und stellt die gespeicherten Spaltenbreiten wieder her
        /// </summary>
        private void frmForm1_Load(object sender, EventArgs e)
        {
            // Each event source is kept in a field and every handler returns kEventNotHandled, so
            // Inventor's own processing continues after the form has reacted.
            m_appEvents = m_inventorApplication.ApplicationEvents;
            m_appEvents.OnActivateDocument += m_appEvents_OnActivateDocument;
            m_appEvents.OnActivateView += m_appEvents_OnActivateView;
            m_appEvents.OnOpenDocument += m_appEvents_OnOpenDocument;
            m_appEvents.OnSaveDocument += m_appEvents_OnSaveDocument;
            m_appEvents.OnQuit += m_appEvents_OnQuit;
            m_appEvents.OnReady += m_appEvents_OnReady;

            m_FileUIEvents = m_inventorApplication.FileUIEvents;
            m_FileUIEvents.OnFileSaveAsDialog += m_FileUIEvents_OnFileSaveAsDialog;
            m_FileUIEvents.OnOpenComponentEntityStart += m_FileUIEvents_OnOpenComponentEntityStart;
            m_FileUIEvents.OnOpenComponentEntityFinish += m_FileUIEvents_OnOpenComponentEntityFinish;

            m_modelingEvents = m_inventorApplication.ModelingEvents;
            m_modelingEvents.OnDelete += m_modelingEvents_OnDelete;
            m_modelingEvents.OnDeleteWithoutReorder += m_modelingEvents_OnDeleteWithoutReorder;
            m_modelingEvents.OnParameterChanged += m_modelingEvents_OnParameterChanged;

            m_modelStateEvents = m_inventorApplication.ModelStateEvents;
            m_modelStateEvents.OnModelStateChange += m_modelStateEvents_OnModelStateChange;

            m_userInputEvents = m_inventorApplication.CommandManager.UserInputEvents;
            m_userInputEvents.OnActivateCommand += m_userInputEvents_OnActivateCommand;
            m_userInputEvents.OnTerminateCommand += m_userInputEvents_OnTerminateCommand;
            m_userInputEvents.OnTerminate += m_userInputEvents_OnTerminate;

            // Only the first four column widths are restored here; frmForm1_FormClosing writes the
            // same four back to the settings.
            parameterGrid.Columns[0].Width = Properties.Settings.Default.Spaltenbreite1;
            parameterGrid.Columns[1].Width = Properties.Settings.Default.Spaltenbreite2;
            parameterGrid.Columns[2].Width = Properties.Settings.Default.Spaltenbreite3;
            parameterGrid.Columns[3].Width = Properties.Settings.Default.Spaltenbreite4;

            //die gespeicherten Filter anbieten, wie nach dem Filterdialog
            cbxFilter.Tag = frmParameterFilterKonfig.XmlImport();
            // The imported DataSet is kept in cbxFilter.Tag, and listBefüllen later reads the
            // table whose name matches the selected entry.
            foreach (System.Data.DataTable table in ((System.Data.DataSet)cbxFilter.Tag).Tables)
                cbxFilter.Items.Add(table.TableName);
            // FindStringExact returns -1 when the saved filter name is not among the tables,
            // leaving no filter selected; listBefüllen then catches the failed table lookup and
            // works with an empty filter list.
            cbxFilter.SelectedIndex = cbxFilter.FindStringExact(Properties.Settings.Default.Parameterfilter);
        }

        private void m_FileUIEvents_OnOpenComponentEntityFinish(NameValueMap Context)
        {
        }

        void m_FileUIEvents_OnOpenComponentEntityStart(NameValueMap Context)
        {
        }

        /// <summary>
        /// The panel is disabled when Inventor quits so that no button or grid edit runs against a
        /// closing application.
        /// </summary>
        void m_appEvents_OnQuit(EventTimingEnum BeforeOrAfter, NameValueMap Context, out HandlingCodeEnum HandlingCode)
        {
            this.Enabled = false;
            HandlingCode = HandlingCodeEnum.kEventNotHandled;
        }

        /// <summary>
        /// Re-enables the panel only in the after phase, once Inventor reports it is ready.
        /// </summary>
        void m_appEvents_OnReady(EventTimingEnum BeforeOrAfter, NameValueMap Context, out HandlingCodeEnum HandlingCode)
        {
            if (BeforeOrAfter == EventTimingEnum.kAfter)
            {
                this.Enabled = true;
            }
            HandlingCode = HandlingCodeEnum.kEventNotHandled;
        }

        //wechselt die Auswahlereignisse auf das aktivierte Dokument und baut die Liste neu auf
        void m_appEvents_OnActivateDocument(_Document DocumentObject, EventTimingEnum BeforeOrAfter, NameValueMap Context, out HandlingCodeEnum HandlingCode)
        {
            // Before activation the selection handler is detached from the outgoing document, so
            // only one document's selection changes reach m_docEvents_OnChangeSelectSet at a time.
            if (BeforeOrAfter == EventTimingEnum.kBefore)
            {
                if (m_docEvents != null)
                {
                    m_docEvents.OnChangeSelectSet -= m_docEvents_OnChangeSelectSet;
                    m_docEvents = null;
                }
            }
            else if (BeforeOrAfter == EventTimingEnum.kAfter)
            {
                // The new document is read from ActiveDocument rather than from the DocumentObject
                // argument, which lets m_appEvents_OnSaveDocument call this handler with a null
                // context.
                m_doc = m_inventorApplication.ActiveDocument;
                m_docEvents = m_doc.DocumentEvents;
                m_docEvents.OnChangeSelectSet += m_docEvents_OnChangeSelectSet;

                // comboRefresh returns at once unless dokumentBereit is true and a document is
                // active.
                comboRefresh();
            }
            HandlingCode = HandlingCodeEnum.kEventNotHandled;
        }

        /// <summary>
        /// dokurelevant rejects documents with a FileSaveCounter of zero, so a new document only
        /// becomes listable after its first save; this handler detects that case and refreshes
        /// afterwards.
        /// </summary>
        void m_appEvents_OnSaveDocument(_Document DocumentObject, EventTimingEnum BeforeOrAfter, NameValueMap Context, out HandlingCodeEnum HandlingCode)
        {
            if (BeforeOrAfter == EventTimingEnum.kBefore)
            {
                // A document whose full name does not exist on disk before saving is treated as
                // being saved for the first time.
                if (!System.IO.File.Exists(((Inventor.Document)DocumentObject).FullDocumentName))
                {
                    dateiNichtGefunden = true;
                }
            }
            else if (BeforeOrAfter == EventTimingEnum.kAfter)
            {
                // Skipped while the form itself is saving, so internal saves do not trigger a
                // second refresh.
                if (!aktuellesDokSichern && dateiNichtGefunden)
                {
                    comboRefresh();

                    dateiNichtGefunden = false;

                    HandlingCodeEnum HandlingCode2;
                    // Simulates a deactivation followed by an activation, which detaches and
                    // re-attaches the selection events on the saved document and refreshes the
                    // list again.
                    m_appEvents_OnActivateDocument(DocumentObject, EventTimingEnum.kBefore, null, out HandlingCode2);
                    m_appEvents_OnActivateDocument(DocumentObject, EventTimingEnum.kAfter, null, out HandlingCode2);
                }
            }
            HandlingCode = HandlingCodeEnum.kEventNotHandled;
        }

        /// <summary>
        /// Keeps comboRefresh from reading a document while it is still being opened: false during
        /// the before phase, true once it has opened.
        /// </summary>
        void m_appEvents_OnOpenDocument(_Document DocumentObject, string FullDocumentName, EventTimingEnum BeforeOrAfter, NameValueMap Context, out HandlingCodeEnum HandlingCode)
        {
            if (BeforeOrAfter == EventTimingEnum.kAfter)
            {
                dokumentBereit = true;
            }
            else
            {
                dokumentBereit = false;
            }
            HandlingCode = HandlingCodeEnum.kEventNotHandled;
        }

        /// <summary>
        /// An empty FileName with kEventNotHandled leaves the dialog to Inventor; the flag makes
        /// the next view activation keep the current list.
        /// </summary>
        void m_FileUIEvents_OnFileSaveAsDialog(ref string[] FileTypes, bool SaveCopyAs, int ParentHWND, out string FileName, NameValueMap Context, out HandlingCodeEnum HandlingCode)
        {
            FileName = "";
            speichernUnterDialog = true;
            HandlingCode = HandlingCodeEnum.kEventNotHandled;
        }

        /// <summary>
        /// After a feature is deleted the list is rebuilt so parameters removed with it disappear,
        /// unless the deletion came from the form's own changes.
        /// </summary>
        void m_modelingEvents_OnDeleteWithoutReorder(_Document DocumentObject, PartFeature FeatureObject, EventTimingEnum BeforeOrAfter, NameValueMap Context, out HandlingCodeEnum HandlingCode)
        {
            if (BeforeOrAfter == EventTimingEnum.kAfter)
            {
                if (!aktuellesDokSichern)
                {
                    comboRefresh();
                }
            }
            HandlingCode = HandlingCodeEnum.kEventNotHandled;
        }

        void m_modelingEvents_OnDelete(_Document DocumentObject, PartFeature FeatureObject, EventTimingEnum BeforeOrAfter, NameValueMap Context, out HandlingCodeEnum HandlingCode)
        {
            if (BeforeOrAfter == EventTimingEnum.kAfter)
            {
                if (!aktuellesDokSichern)
                {
                    comboRefresh();
                }
            }
            HandlingCode = HandlingCodeEnum.kEventNotHandled;
        }

        void m_modelingEvents_OnParameterChanged(_Document DocumentObject, Inventor.Parameter ParameterObject, EventTimingEnum BeforeOrAfter, NameValueMap Context, out HandlingCodeEnum HandlingCode)
        {
            HandlingCode = HandlingCodeEnum.kEventNotHandled;
        }

        /// <summary>
        /// Only in the after phase, and only when the context value named by one StringResources
        /// string equals another such string, is the list refreshed, and not during internal
        /// changes.
        /// </summary>
        void m_userInputEvents_OnTerminate(CommandTypesEnum Command, EventTimingEnum BeforeOrAfter, NameValueMap Context, out HandlingCodeEnum HandlingCode)
        {
            if (BeforeOrAfter == EventTimingEnum.kAfter)
            {
                if ((string)Context.get_Value(StringResources.Lookup(35853)) == StringResources.Lookup(36766))
                {
                    if (!aktuellesDokSichern)
                    {
                        comboRefresh();
                    }
                }
            }

            HandlingCode = HandlingCodeEnum.kEventNotHandled;
        }

        void m_userInputEvents_OnActivateCommand(string CommandName, NameValueMap Context)
        {
            lastCommandText = CommandName;
        }

        void m_userInputEvents_OnTerminateCommand(string CommandName, NameValueMap Context)
        {
            // A refresh runs only when the ending command's name equals a specific StringResources
            // string; lastCommandText is emptied for every ending command.
            if (CommandName == StringResources.Lookup(36700))
            {
                comboRefresh();
            }

            lastCommandText = "";
        }

        /// <summary>
        /// Every change of model state rebuilds the list after the change; this handler does not
        /// check aktuellesDokSichern.
        /// </summary>
        void m_modelStateEvents_OnModelStateChange(_Document DocumentObject, ModelState StateObject, EventTimingEnum BeforeOrAfter, NameValueMap Context, out HandlingCodeEnum HandlingCode)
        {
            HandlingCode = HandlingCodeEnum.kEventNotHandled;
            if (BeforeOrAfter == EventTimingEnum.kAfter)
            {
                comboRefresh();
            }
        }

        //reagiert auf Änderungen der Auswahl im aktiven Dokument
        void m_docEvents_OnChangeSelectSet(EventTimingEnum BeforeOrAfter, NameValueMap Context, out HandlingCodeEnum HandlingCode)
        {
            m_doc = m_inventorApplication.ActiveDocument;

            // Nothing is rebuilt while the apply button is enabled, so pending grid edits are not
            // lost when the user clicks in the model, nor during internal changes.
            if ((m_doc != null) && !btnÄnderungenÜbernehmen.Enabled && !aktuellesDokSichern)
            {
                cbxDateien.Items.Clear();
                parameterGrid.Rows.Clear();

                btnAktualisieren.Enabled = false;

                SelectSet aSelekt = m_doc.SelectSet;

                // Parts can always be refreshed; assemblies need at least one selected entity
                // before the refresh button is enabled.
                if ((m_doc.DocumentType == DocumentTypeEnum.kPartDocumentObject) || (aSelekt.Count > 0))
                {
                    btnAktualisieren.Enabled = true;

                    bool einzelnesBauteilGewählt = false;

                    // A single selected occurrence whose definition document is a part counts as
                    // one selected part; multiple selections or subassemblies do not.
                    if (m_doc.DocumentType == DocumentTypeEnum.kAssemblyDocumentObject)
                    {
                        if (aSelekt.Count == 1)
                        {
                            if (aSelekt[1] is Inventor.ComponentOccurrence)
                            {
                                if (((ComponentOccurrence)aSelekt[1]).DefinitionDocumentType == DocumentTypeEnum.kPartDocumentObject)
                                {
                                    einzelnesBauteilGewählt = true;
                                }
                            }
                        }
                    }

                    if (einzelnesBauteilGewählt)
                    {
                        // With the matching setting on, selecting one part starts the parameter
                        // standard comparison dialog at once through the button's click handler.
                        if (Properties.Settings.Default.NichtVorhandeneNeuAnlegen)
                        {
                            btnParameterstandard.PerformClick();
                        }
                    }
                    else
                    {
                        btnParameterstandard.Enabled = false;
                    }
                }
                else
                {
                    btnParameterstandard.Enabled = false;
                }

                // The list is rebuilt from the new selection after the button states are set.
                comboRefresh();
            }
            HandlingCode = HandlingCodeEnum.kEventNotHandled;
        }

        void m_appEvents_OnActivateView(Inventor.View ViewObject, EventTimingEnum BeforeOrAfter, NameValueMap Context, out HandlingCodeEnum HandlingCode)
        {
            // Every view activation clears the file list and grid and resets the standard button
            // image, except while a variant is being saved; right after a save-as dialog one
            // activation is let through and the flag is reset.
            if (!varianteSpeichern)
            {
                if (!speichernUnterDialog)
                {
                    cbxDateien.Items.Clear();
                    parameterGrid.Rows.Clear();
                    btnParameterstandard.Enabled = false;
                    btnParameterstandard.Image = Properties.Resources.BitmapResource8;
                }
                else
                {
                    speichernUnterDialog = false;
                }
            }
            HandlingCode = HandlingCodeEnum.kEventNotHandled;
        }

        private void btnAktualisieren_Click(object sender, EventArgs e)
        {
            comboRefresh();
        }

        /// <summary>
        /// baut die Dateiliste aus der aktuellen Auswahl neu auf und prüft den Parameterstandard
        /// </summary>
        private void comboRefresh()
        {
            if (m_inventorApplication.ActiveDocument == null)
            {
                return;
            }

            if (!dokumentBereit)
            {
                return;
            }

            // The grid is emptied first so that the combo selection made by comboFüllen fills it
            // from scratch.
            parameterGrid.Rows.Clear();

            //Wenn dateiListe belegt ist, wurde schonmal in comboRefresh diese Liste mit den 
            //Referenzen gefüllt und muss vor der Bearbeitung gelöscht werden.
            if (dateiListe == null)
            {
                dateiListe = new Dateiliste();
            }
            else
            {
                dateiListe.Clear();
            }

            //Liste der Bauteile, die gefärbt werden sollen
            if (exemplareEinfärbenListe == null)
            {
                exemplareEinfärbenListe = new List<ComponentOccurrence>();
            }
            else
            {
                exemplareEinfärbenListe.Clear();
            }

            //Auswahlsatz des aktiven Dokuments wird eingelesen
            Inventor.SelectSet curSelek = ((Inventor.Document)m_inventorApplication.ActiveDocument).SelectSet;

            //Fall 1 Baugruppe
            if ((m_inventorApplication.ActiveEditObject is Inventor.AssemblyDocument) && (curSelek.Count > 0))
            {
                foreach (object singleEntity in curSelek)
                {
                    if (singleEntity is Inventor.ComponentOccurrence)
                    {
                        ComponentOccurrence aCompOcc = (ComponentOccurrence)singleEntity;

                        // Suppressed occurrences have no loaded definition to read, so they are
                        // neither listed nor highlighted.
                        if (aCompOcc.Suppressed)
                        {
                            continue;
                        }

                        // Both part and subassembly occurrences are listed themselves;
                        // subassemblies only contribute their children when multi-selection is
                        // allowed and the recursive setting is on.
                        if (aCompOcc.Definition is PartComponentDefinition)
                        {
                            this.einzelbauteilEintragen(aCompOcc);
                        }
                        else if (aCompOcc.Definition is AssemblyComponentDefinition)
                        {
                            this.einzelbauteilEintragen(aCompOcc);

                            if (!(Properties.Settings.Default.Einzelauswahl) && 
                                  Properties.Settings.Default.RekursivBeiMehrfachauswahl)
                            {
                                // First child level: parts are listed directly and subassemblies
                                // go through alleBauteileInAssyEintragen, which recurses further.
                                foreach (ComponentOccurrence subOcclevel1 in aCompOcc.SubOccurrences)
                                {
                                    if (subOcclevel1.Definition is PartComponentDefinition)
                                    {
                                        this.einzelbauteilEintragen(subOcclevel1);
                                    }
                                    else if (subOcclevel1.Definition is AssemblyComponentDefinition)
                                    {
                                        this.alleBauteileInAssyEintragen(subOcclevel1);
                                    }
                                }
                            }
                        }
                    }
                    else if (singleEntity is AssemblyComponentDefinition)
                    {
                        foreach(ComponentOccurrence assyOcc in ((AssemblyComponentDefinition)singleEntity).Occurrences)
                        {
                            if ((!(assyOcc.Suppressed)) && !(assyOcc.IsSubstituteOccurrence))
                            {
                                if (assyOcc.Definition is PartComponentDefinition)
                                {
                                    this.einzelbauteilEintragen(assyOcc);
                                }
                                else if (assyOcc.Definition is AssemblyComponentDefinition)
                                {
                                    this.alleBauteileInAssyEintragen(assyOcc);
                                }
                            }
                        }
                    }
                    // In single-selection mode the loop stops after the first selected entity
                    // whatever its type; for example, with three selected occurrences only the
                    // first is listed.
                    if (Properties.Settings.Default.Einzelauswahl)
                    {
                        break;
                    }
                }
            }
            else
            {
                // Without a selection in an assembly, or in a part, the edited document itself
                // becomes the single entry if dokurelevant accepts it.
                if ((m_inventorApplication.ActiveEditObject is Inventor.PartDocument) || (m_inventorApplication.ActiveEditObject is Inventor.AssemblyDocument))
                {
                    Inventor.Document doku = (Inventor.Document)m_inventorApplication.ActiveEditObject;

                    if (dokurelevant(doku))
                    {
                        Listeneintrag listeneintrag = new Listeneintrag();
                        listeneintrag.Dateiname = doku.FullDocumentName;
                        listeneintrag.Browsername = doku.DisplayName;

                        dateiListe.Add(listeneintrag);
                    }
                }
                else if (m_inventorApplication.ActiveEditObject is Inventor.Sketch)
                {
                    //nur relevant für aktive Skizzen
                    Inventor.Sketch sketch = (Inventor.Sketch)m_inventorApplication.ActiveEditObject;
                    Inventor.PartComponentDefinition partDef = null;

                    // Only sketches owned by a part definition are handled; a sketch in an
                    // assembly leaves the list empty.
                    if ((sketch != null) && (sketch.Parent is Inventor.PartComponentDefinition))
                    {
                        partDef = (PartComponentDefinition)sketch.Parent;
                    }

                    if (partDef != null)
                    {
                        Inventor.Document doku = (Inventor.Document)partDef.Document;

                        if (dokurelevant(doku))
                        {
                            Listeneintrag listeneintrag = new Listeneintrag();
                            listeneintrag.Dateiname = doku.FullDocumentName;
                            listeneintrag.Browsername = doku.DisplayName;

                            dateiListe.Add(listeneintrag);
                        }
                    }
                }
            }

            if (dateiListe.Count > 0)
            {
                // The list is sorted before filling, so cbxDateien and the merge order in the grid
                // follow the SortDateiliste order.
                dateiListe.Sort(new SortDateiliste());

                comboFüllen();
            }

            // The standard button follows the setting, but is disabled again below when the
            // multi-document pseudo-entry is selected, because btnParameterstandard_Click only
            // works on one part.
            btnParameterstandard.Enabled = Properties.Settings.Default.ParameterStandardVerwenden;

            if (cbxDateien.Items.Count > 0)
            {
                if (this.cbxDateien.SelectedItem.ToString() == anzeigeVerschiedenesBauteil)
                {
                    btnParameterstandard.Enabled = false;
                }
            }

            //Jetzt muss noch der Parameterstandard geprüft werden
            if (Properties.Settings.Default.ParameterStandardVerwenden)
            {
                // The standard file is loaded once on demand; any exception while reading is
                // swallowed, so paramStandard may stay null or hold the new object as far as it
                // was read.
                if (paramStandard == null)
                {
                    try
                    {
                        string pfadStandard = Properties.Settings.Default.ParamDateiPfad;

                        if (System.IO.File.Exists(pfadStandard))
                        {
                            paramStandard = new Parameterstandard(m_inventorApplication);
                            paramStandard.KonfigurationEinlesen(this, pfadStandard);
                        }
                    }
                    catch 
                    { }
                }

                if ((paramStandard != null) && (Properties.Settings.Default.StandardAutomatischPrüfen))
                {
                    bool allePrüfungenOkay = true;

                    // When nothing was listed and a part is active, the active part is added so
                    // that it is still checked against the standard.
                    if ((dateiListe?.Count == 0) && (this.m_inventorApplication.ActiveDocumentType == DocumentTypeEnum.kPartDocumentObject))
                    {
                        dateiListe.Add(new Listeneintrag ()
                            {
                                Dateiname = ((Inventor.Document)this.m_inventorApplication.ActiveDocument).FullDocumentName,
                                Browsername = ((Inventor.Document)this.m_inventorApplication.ActiveDocument).DisplayName
                            }
                            );
                    }

                    foreach (Listeneintrag dateieintrag in dateiListe)
                    {
                        Inventor.Document doc;

                        // Entries whose file does not exist on disk are resolved to the document
                        // being edited instead of by name.
                        if (System.IO.File.Exists(dateieintrag.Dateiname))
                        {
                            doc = m_inventorApplication.Documents.get_ItemByName(dateieintrag.Dateiname);
                        }
                        else
                        {
                            doc = m_inventorApplication.ActiveEditDocument;
                        }
                        
                        // Only parts are checked; any part failing the check switches the button
                        // image to the failure bitmap, otherwise it gets the success bitmap.
                        if ((doc != null) && (doc.DocumentType == DocumentTypeEnum.kPartDocumentObject))
                        {
                            paramStandard.StandardPrüfen((PartDocument)doc);

                            if (!(paramStandard.OK))
                            {
                                allePrüfungenOkay = false;
                            }
                        }
                    }

                    if (allePrüfungenOkay)
                    {
                        this.btnParameterstandard.Image = Properties.Resources.BitmapResource9;
                        return;
                    }

                    this.btnParameterstandard.Image = Properties.Resources.BitmapResource10;
                }
            }
        }

        /// <summary>
        /// füllt die Auswahlliste mit den Einträgen der Dateiliste
        /// </summary>
        private void comboFüllen()
        {
            cbxDateien.Items.Clear();

            // The drop-down width starts at the combo width and grows to the widest entry plus a
            // scrollbar; with a 288 px combo and a 350 px name on a 17 px scrollbar it becomes
            // 367.
            cbxDateien.DropDownWidth = cbxDateien.Width;

            if (dateiListe != null)
            {
                foreach (Listeneintrag e in dateiListe)
                {
                    // The setting decides whether full file names or browser names are shown; the
                    // lookup code in other handlers uses the same setting to turn the shown text
                    // back into a file name.
                    if (Properties.Settings.Default.DateinameInListeZeigen && (!string.IsNullOrEmpty(e.Dateiname)))
                    {
                        cbxDateien.Items.Add(e.Dateiname);

                        cbxDateien.DropDownWidth = Math.Max(cbxDateien.DropDownWidth, TextRenderer.MeasureText(e.Dateiname, cbxDateien.Font).Width + SystemInformation.VerticalScrollBarWidth);
                    }
                    else
                    {
                        cbxDateien.Items.Add(e.Browsername);

                        cbxDateien.DropDownWidth = Math.Max(cbxDateien.DropDownWidth, TextRenderer.MeasureText(e.Browsername, cbxDateien.Font).Width + SystemInformation.VerticalScrollBarWidth);
                    }
                }

                // With more than one file, the pseudo-entry is inserted at the top and selected,
                // which merges all files into the grid.
                if (dateiListe.Count > 1)
                {
                    // The selection is captured before the pseudo-entry is selected and restored
                    // afterwards with aktuellesDokSichern set, so the restore does not reach
                    // m_docEvents_OnChangeSelectSet and rebuild the list again.
                    SelectSetBackup start = new SelectSetBackup(m_inventorApplication);

                    this.cbxDateien.Items.Insert(0, anzeigeVerschiedenesBauteil);

                    cbxDateien.SelectedItem = anzeigeVerschiedenesBauteil;

                    this.aktuellesDokSichern = true;

                    start.Wiederherstellen();

                    this.aktuellesDokSichern = false;
                }
                else
                {
                    if (cbxDateien.Items.Count > 0)
                    {
                        // After Clear the index is -1, so selecting index 0 always raises
                        // SelectedIndexChanged and fills the grid for the single file.
                        cbxDateien.SelectedIndex = 0;
                    }
                }
            }
        }

        /// <summary>
        /// Auswertung für den Fall, dass eine Baugruppe als Auswahl vorliegt. Wird von der Prozedur comboRefresh genutzt
        /// </summary>
        /// <param name="oCompOcc">Exemplar, dessen Unterexemplare rekursiv genutzt werden sollen</param>
        private void alleBauteileInAssyEintragen(ComponentOccurrence oCompOcc)
        {
            if (Properties.Settings.Default.RekursivBeiMehrfachauswahl)
            {
                foreach (ComponentOccurrence singleEntity in oCompOcc.SubOccurrences)
                {
                   if (singleEntity.IsSubstituteOccurrence) 
                   { 
                       continue;
                   }

                   if (singleEntity.Definition is PartComponentDefinition)
                   {
                        this.einzelbauteilEintragen(singleEntity);
                   }
                   else if (singleEntity.Definition is AssemblyComponentDefinition)
                   {
                       this.alleBauteileInAssyEintragen(singleEntity);
                   }
                }
            }
        }

        /// <summary>
        /// trägt die Datei des Exemplars in die Dateiliste ein, wenn sie dort noch nicht vorhanden ist
        /// </summary>
        /// <param name="aCompOcc">das untersuchte Exemplar</param>
        private void einzelbauteilEintragen(ComponentOccurrence aCompOcc)
        {
            // Occurrences without a referenced file descriptor are neither listed nor kept for
            // highlighting.
            if (aCompOcc.ReferencedFileDescriptor == null)
            {
                return;
            }

            // Added to the highlight list before the relevance and duplicate checks, so every
            // instance of a file can be coloured even though the file is listed once.
            exemplareEinfärbenListe.Add(aCompOcc);

            Inventor.Document doc = (Inventor.Document)aCompOcc.Definition.Document;

            if (!dokurelevant(doc))
            {
                return;
            }

            // A non-empty browser name for this file means it was listed by an earlier occurrence;
            // duplicates are dropped.
            if (dateiListe.BrowsernameVonDatei(doc.FullDocumentName).Length > 0)
            {
                //wurde schon eingetragen
                return;
            }

            Listeneintrag dateieintrag = new Listeneintrag();
            dateieintrag.Dateiname = doc.FullDocumentName;

            // The instance counter after the last colon is cut off: "Flansch:3" becomes "Flansch";
            // a name starting with the colon or without one is kept whole.
            int instanceIndex = aCompOcc.Name.LastIndexOf(":");
            if (instanceIndex > 0)
            {
                //der Instanzzähler wird nicht angezeigt
                dateieintrag.Browsername = aCompOcc.Name.Substring(0, instanceIndex);
            }
            else
            {
                dateieintrag.Browsername = aCompOcc.Name;
            }

            dateiListe.Add(dateieintrag);
        }

        /// <summary>
        /// prüft, ob es sich um ein bearbeitbares Dokument handelt.
        /// wird aufgerufen von comboRefresh.
        /// </summary>
        /// <returns></returns>
        private bool dokurelevant(Inventor.Document aDoc)
        {
            if (aDoc.FileSaveCounter == 0) 
            {
                //die Datei wurde noch nie gespeichert
                return false;
            }
 
            if ((aDoc is Inventor.PartDocument) && ((Inventor.PartDocument)aDoc).ComponentDefinition.IsContentMember)
            {
                //Dateien des Inhaltscenters blockieren
                return false;
            }

            if (aDoc.IsModifiable == false)
            {
                return false;
            }

            if (aDoc.ReservedForWrite && !aDoc.ReservedForWriteByMe) 
            {
                //Datei ist von einem anderen Benutzer reserviert
                return false;
            }

            return true;
        }

        /// <summary>
        /// Wird vom Auswahlkästchen aufgerufen, das sowohl ein, wie auch mehrere Dokumente bedienen kann.
        /// Erzeugt die Liste der verfügbaren Parameter und prüft diese gegen den Parameterstandard.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void cbxDateien_SelectedIndexChanged(object sender, EventArgs e)
        {
            PartDocument partDoc = null;

            // The tooltip shows the full selected text, which may be wider than the combo.
            toolTip1.SetToolTip(this.cbxDateien, this.cbxDateien.Text);

            parameterGrid.Rows.Clear();

            if (Properties.Settings.Default.ParameterStandardVerwenden)
            {
                if (paramStandard == null)
                {
                    paramStandard = new Parameterstandard(m_inventorApplication);
                }

                string pfadStandard = Properties.Settings.Default.ParamDateiPfad;

                // A missing standard file switches the feature off; frmForm1_FormClosing saves the
                // settings, so the change persists after closing.
                if (!System.IO.File.Exists(pfadStandard))
                {
                    MessageBox.Show(this, "Parameterstandard nicht gefunden: " + pfadStandard + "\n Parameterstandard ausgeschaltet", "Parameterfilter testen", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);

                    Properties.Settings.Default.ParameterStandardVerwenden = false;
                }
                else if (paramStandard.ParamDateiPfad != pfadStandard)
                {
                    //Der Standardpfad ist geändert worden
                    paramStandard.KonfigurationEinlesen(this, pfadStandard);
                }
            }

            // Multi-document path: each file with a name is checked against the standard and
            // merged into the grid in list order, so the first file's values form each row and
            // later files only mark differences.
            if ((string)cbxDateien.SelectedItem == anzeigeVerschiedenesBauteil)
            {
                bool alleImStandard = true;

                foreach (Listeneintrag eintrag in dateiListe)
                {
                    if (eintrag.Dateiname.Length > 0)
                    {
                        if ((paramStandard != null) && Properties.Settings.Default.StandardAutomatischPrüfen)
                        {
                            Inventor.Document aDoc;

                            if (System.IO.File.Exists(eintrag.Dateiname))
                            {
                                aDoc = m_inventorApplication.Documents.get_ItemByName(eintrag.Dateiname);
                            }
                            else
                            {
                                aDoc = m_inventorApplication.ActiveEditDocument;
                            }

                            if ((aDoc != null) && (aDoc.DocumentType == DocumentTypeEnum.kPartDocumentObject))
                            {
                                paramStandard.StandardPrüfen((PartDocument)aDoc);

                                if (paramStandard.OK == false)
                                {
                                    alleImStandard = false;
                                }
                            }
                        }

                        listBefüllen(eintrag, paramStandard);
                    }
                }

                // Success bitmap only when every checked part passed; files that are not parts or
                // have no standard check do not affect it.
                if (alleImStandard)
                {
                    this.btnParameterstandard.Image = Properties.Resources.BitmapResource9;
                }
                else
                {
                    this.btnParameterstandard.Image = Properties.Resources.BitmapResource10;
                }
            }
            else //Prozedur bezieht sich auf ein einzelnes Dokument
            {
                // The selected text is turned back into a file name: with browser names shown,
                // through the list lookup, otherwise the text already is the file name.
                string dateiname;
                if (!Properties.Settings.Default.DateinameInListeZeigen)
                {
                    dateiname = dateiListe.DateinameVonBrowsername((string)cbxDateien.SelectedItem);
                }
                else
                {
                    dateiname = (string)cbxDateien.SelectedItem;
                }

                Listeneintrag dateieintrag = new Listeneintrag();

                // Nothing is shown for an empty file name, for example when no entry matches the
                // browser name.
                if (dateiname.Length == 0)
                {
                    return;
                }

                Inventor.Document doc = null;

                // get_ItemByName is wrapped because it can throw for a name not open in Inventor;
                // doc then stays null and the parameter list is not rebuilt.
                try
                {
                    doc = m_inventorApplication.Documents.get_ItemByName(dateiname);
                }
                catch
                {
                }

                if (doc != null)
                {
                    //die alten Parameterdaten des Eintrags werden gelöscht
                    dateieintrag = dateiListe.FindByFilename(dateiname);

                    if (dateieintrag != null)
                    {
                        if (dateieintrag.ParameterListe.Count > 0)
                        {
                            dateieintrag.ParameterListe.Clear();
                        }

                        Inventor.Parameters targetParams = Lib.ParameterHandling.GetParametersObject(doc);

                        if (targetParams == null)
                        {
                            return;
                        }

                        foreach (Inventor.Parameter p in targetParams)
                        {
                            if (Lib.ParameterHandling.ParameterTypGültig(p))
                            {
                                bool inUse = p.InUse;

                                if (!(p.Value is double))
                                {
                                    inUse = true;
                                }
                                
                                dateieintrag.AddParameter(p.Name, p.Expression, "", inUse);
                            }
                        }
                    }
                }

                // The automatic check applies to parts only; an entry without parameters gets the
                // neutral bitmap instead of a pass or fail image.
                if ((paramStandard != null) && (Properties.Settings.Default.StandardAutomatischPrüfen))
                {
                    Inventor.Document thisDoc = m_inventorApplication.Documents.get_ItemByName(dateiname);

                    if (thisDoc.DocumentType == DocumentTypeEnum.kPartDocumentObject)
                    {
                        partDoc = (PartDocument)thisDoc;

                        if ((dateieintrag != null) && (dateieintrag.ParameterListe.Count > 0))
                        {
                            paramStandard.StandardPrüfen(partDoc);

                            if (paramStandard.OK)
                            {
                                this.btnParameterstandard.Image = Properties.Resources.BitmapResource9;
                            }
                            else
                            {
                                this.btnParameterstandard.Image = Properties.Resources.BitmapResource10;
                            }
                        }
                        else
                        {
                            this.btnParameterstandard.Image = Properties.Resources.BitmapResource8;
                        }
                    }
                }

                listBefüllen(dateieintrag, paramStandard);
            }

            // Filling the grid sets cell values and can fire parameterGrid_CellValueChanged, which
            // enables the apply and discard buttons; resetting them here leaves them enabled only
            // after a user edit.
            this.btnParameterstandard.Enabled = Properties.Settings.Default.ParameterStandardVerwenden;

            btnÄnderungenÜbernehmen.Enabled = false;
            btnÄnderungenVerwerfen.Enabled = false;
        }

        /// <summary>
        /// befüllt die Liste mit den Parametern einer Datei und gleicht sie mit bereits vorhandenen Zeilen ab
        /// </summary>
        /// <param name="aDateiListe"> die Datei, deren Parameter eingelesen werden</param>
        private void listBefüllen(Listeneintrag aDateiListe, Parameterstandard paramStandard)
        {
            if (aDateiListe == null)
            {
                return;
            }

            // If the name does not resolve, an active part being edited is used instead; otherwise
            // the method returns without rows.
            Inventor.Document doc = m_inventorApplication.Documents.get_ItemByName(aDateiListe.Dateiname);

            if (doc == null)
            { 
                if (m_inventorApplication.ActiveEditDocument is PartDocument)
                {
                    doc = m_inventorApplication.ActiveEditDocument;
                }
                else
                {
                    return;
                }
            }

            Inventor.UnitsOfMeasure unitsManager = doc.UnitsOfMeasure;

            Inventor.Parameters targetparams = Lib.ParameterHandling.GetParametersObject(doc);

            if (targetparams == null)
            {
                return;
            }

            //Parameter des gewählten Filters
            List<string> filterParameter = new List<string>();

            // The rows of the table named by the selected filter supply the allowed names from
            // column 0; with no selection or no such table the exception is caught and the list
            // stays empty.
            try
            {
                foreach (System.Data.DataRow r in ((System.Data.DataSet)this.cbxFilter.Tag).Tables[cbxFilter.SelectedItem.ToString()].Rows)
                {
                    filterParameter.Add((string)r[0]);
                }
            }
            catch
            {}

            foreach (Inventor.Parameter inventorParameter in targetparams)
            {
                // The filter only applies while chkFilter is checked; with an empty filter list
                // every parameter is skipped and the grid stays empty.
                if (chkFilter.Checked)
                {
                    if (!(filterParameter.Contains(inventorParameter.Name)))
                    {
                        continue;
                    }
                }

                if (Lib.ParameterHandling.ParameterTypGültig(inventorParameter))
                {
                    //der Name der verwendeten Einheit wird extrahiert                        
                    string u = inventorParameter.Units;

                    bool inUse = inventorParameter.InUse;

                    if (!(inventorParameter.Value is double))
                    {
                        inUse = true;
                    }
                    
                    // The array has one slot per grid column, five here; slot 4 stays null.
                    object[] nw = new object[parameterGrid.Columns.Count];

                    nw[0] = inventorParameter.Name;

                    // Boolean and text parameters show their value in both columns 1 and 2;
                    // numeric ones show the expression in column 1 and, in column 2, the internal
                    // value formatted in the parameter's unit.
                    if (u == "Boolean")
                    {
                        nw[1] = ((bool)inventorParameter.Value).ToString();
                        nw[2] = nw[1];
                        nw[3] = StringResources.Lookup(33889);
                    }
                    else if (u == "Text")
                    {
                        nw[1] = (string)inventorParameter.Value;
                        nw[2] = nw[1];
                        nw[3] = "Text";
                    }
                    else
                    {
                        nw[1] = inventorParameter.Expression;

                        nw[3] = u;
                        nw[2] = unitsManager.GetStringFromValue((double)inventorParameter.Value, u);
                    }

                    DataGridViewRow aDataRow;

                    //gibt es den Parameter schon?
                    int index = gibParameterzeilenindex(inventorParameter.Name);

                    //dann muss die Zeile nur abgeglichen werden
                    if (index >= 0)
                    {
                        aDataRow = parameterGrid.Rows[index];

                        DataGridViewCell cell = aDataRow.Cells[1];

                        if (u == "Boolean")
                        {
                            // The lower-case text of this file's boolean is compared with the
                            // row's cell; a difference greys the cell and puts the marker text
                            // into both Value and Tag.
                            if (((bool)inventorParameter.Value).ToString().ToLower() != cell.Value.ToString())
                            {
                                cell.Style.ForeColor = m_ParameterAbweichend;

                                cell.Value = "< nicht in allen Datein vorhanden >";
                                cell.Tag = "< nicht in allen Datein vorhanden >";
                            }
                        }
                        else if (u == "Text")
                        {
                            if (inventorParameter.Value.ToString() != cell.Value.ToString())
                            {
                                cell.Style.ForeColor = m_ParameterAbweichend;

                                cell.Value = "< nicht in allen Datein vorhanden >";
                                cell.Tag = "< nicht in allen Datein vorhanden >";
                            }
                        }
                        else
                        {
                            string expressionText = inventorParameter.Expression;

                            // Numeric normalisation runs only when the expression splits into
                            // fewer than three pieces at the culture's decimal separator, that is,
                            // with at most one separator.
                            if (inventorParameter.Expression.Split(Thread.CurrentThread.CurrentCulture.NumberFormat.NumberDecimalSeparator.ToCharArray(), StringSplitOptions.RemoveEmptyEntries).Length < 3)
                            {
                                int vorne = inventorParameter.Expression.Length;

                                // Finds the last digit; everything up to it is the number part,
                                // everything after it the unit text. Example with "," as
                                // separator: "12,50 mm" gives "12,50" and " mm", parsed to 12.5,
                                // new text "12,5 mm".
                                for (int i = inventorParameter.Expression.Length - 1; i > -1; i--)
                                {
                                    if (Char.IsDigit(inventorParameter.Expression[i]))
                                    {
                                        vorne = i;

                                        break;
                                    }
                                }

                                // If there is no digit, vorne stays at the length, so the whole
                                // expression is the number part and hinten is empty; for "d1 * 2"
                                // the number part is the whole text, TryParse fails and nothing
                                // changes.
                                string rechneZeile = inventorParameter.Expression.Substring(0, System.Math.Min(inventorParameter.Expression.Length, vorne + 1));

                                string hinten;

                                if (inventorParameter.Expression.Length >= (vorne + 1))
                                {
                                    hinten = inventorParameter.Expression.Substring(vorne + 1);
                                }
                                else
                                {
                                    hinten = "";
                                }

                                double rechneZeileZahl;

                                if (Double.TryParse(rechneZeile, out rechneZeileZahl))
                                {
                                    string neueExpression = rechneZeileZahl.ToString() + hinten;

                                    if (inventorParameter.CustomPropertyFormat != null)
                                    {
                                        // The decimal count is the offset of the parameter's
                                        // precision from the zero-decimal enum value, and the
                                        // number is formatted with a format string from
                                        // StringResources followed by the unit text.
                                        int precision = (int)inventorParameter.CustomPropertyFormat.Precision - (int)CustomPropertyPrecisionEnum.kZeroDecimalPlacePrecision;

                                        NumberFormatInfo formatInfo = new NumberFormatInfo()
                                        {
                                            NumberDecimalDigits = precision,
                                            NumberDecimalSeparator = System.Globalization.CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator
                                        };

                                        neueExpression = String.Format(formatInfo, StringResources.Lookup(34796) + hinten, new decimal(rechneZeileZahl));
                                    }

                                    // The expression is rewritten only when the reformatted text
                                    // differs and the parameter is not one of the document's
                                    // reference parameters.
                                    if ((inventorParameter.Expression != neueExpression) &&
                                        (targetparams.ReferenceParameters.Cast<ReferenceParameter>().FirstOrDefault(rp => rp.Name == inventorParameter.Name) == null))
                                    {
                                        // The flag keeps the modeling and command handlers from
                                        // refreshing while the parameter is written; any failure
                                        // of the write is swallowed.
                                        aktuellesDokSichern = true;

                                        try
                                        {
                                            // The value is first set to 1 when the parsed number
                                            // is below 0.001 and to 0 otherwise, then the
                                            // expression is set to the parsed number followed by
                                            // the unit text.
                                            if (rechneZeileZahl < 0.001)
                                            {
                                                inventorParameter.Value = 1;
                                            }
                                            else
                                            {
                                                inventorParameter.Value = 0;
                                            }

                                            inventorParameter.Expression = rechneZeileZahl.ToString() + hinten;
                                        }
                                        catch
                                        {}

                                        aktuellesDokSichern = false;
                                    }
                                }
                            }

                            // The possibly rewritten expression is compared with the text the
                            // first file left in the row; a difference replaces it with the marker
                            // text, and on a combo cell parameterGrid_DataError then adds that
                            // text to the items.
                            expressionText = inventorParameter.Expression;

                            if (expressionText != cell.Value.ToString())
                            {
                                cell.Style.ForeColor = m_ParameterAbweichend;

                                cell.Value = "< nicht in allen Datein vorhanden >";
                                cell.Tag = "< nicht in allen Datein vorhanden >";
                            }

                            DataGridViewCell cell1 = aDataRow.Cells[2];

                            // Both sides go through GetPreciseStringFromValue in the same unit, so
                            // "10 mm" and "1 cm" compare equal; if the cell text cannot be parsed,
                            // for example the marker text, the raw text is compared.
                            string anzeige1 = unitsManager.GetPreciseStringFromValue((double)inventorParameter.Value, u);
                            string anzeige2 = cell1.Value.ToString();
                            
                            try
                            {
                                double hilfszahl;

                                hilfszahl = (double)unitsManager.GetValueFromExpression(cell1.Value.ToString(), u);

                                anzeige2 = unitsManager.GetPreciseStringFromValue(hilfszahl, u);
                            }
                            catch
                            { }

                            if (anzeige1 != anzeige2)
                            {
                                cell1.Style.ForeColor = m_ParameterAbweichend;

                                cell1.Value = "< nicht in allen Datein vorhanden >";
                            }
                        }

                        // Once a row's value cell is marked, every further file appends its "file
                        // name = display value" line to the name cell's tooltip, below the first
                        // file's line written when the row was created.
                        if ((cell.Tag as string) == "< nicht in allen Datein vorhanden >")
                        {
                            //der Tooltip des Namens wird mit dem Dokumentnamen und dem Wert ergänzt
                            DataGridViewCell aNameCell = aDataRow.Cells[0];
                            aNameCell.ToolTipText = aNameCell.ToolTipText + System.IO.Path.GetFileName(doc.FullDocumentName) + " = " + (string)nw[2] + "\r\n";
                        }
                    }
                    else   //...ansonsten legt die Prozedur die komplette Zeile neu an
                    {
                        index = parameterGrid.Rows.Add(nw);

                        aDataRow = parameterGrid.Rows[index];
                        
                        // The row's Tag keeps the Inventor parameter object of the first file that
                        // created it.
                        aDataRow.Tag = inventorParameter;

                        if (u == "Boolean")
                        {
                            // Boolean rows get a combo cell offering "true" and "false"; an
                            // expression outside these falls back to the first entry of the
                            // 1-based ExpressionList.
                            aDataRow.Cells[1] = new DataGridViewComboBoxCell();

                            DataGridViewComboBoxCell acell = (DataGridViewComboBoxCell)aDataRow.Cells[1];

                            acell.Items.Add("true");
                            acell.Items.Add("false");

                            if (acell.Items.Contains(inventorParameter.Expression))
                            {
                                acell.Value = inventorParameter.Expression;
                            }
                            else
                            {
                                acell.Value = inventorParameter.ExpressionList[1];
                            }
                        }
                        else if ((inventorParameter.ExpressionList != null) && (inventorParameter.ExpressionList.Count > 0))
                        {
                            // Multi-value parameters get a combo cell whose Tag holds the
                            // parameter, which parameterGrid_EditingControlShowing and
                            // parameterGrid_DataError read later; the drop-down is widened to the
                            // longest entry plus a scrollbar.
                            aDataRow.Cells[1] = new DataGridViewComboBoxCell();

                            DataGridViewComboBoxCell acell = (DataGridViewComboBoxCell)aDataRow.Cells[1];
                            acell.Tag = inventorParameter;

                            int maxWidth = 0;

                            foreach (string s in inventorParameter.ExpressionList)
                            {
                                acell.Items.Add(s);
                                maxWidth = Math.Max(maxWidth, TextRenderer.MeasureText(s, acell.Style.Font ?? parameterGrid.Font).Width);  
                            }
                            maxWidth += SystemInformation.VerticalScrollBarWidth;

                            acell.DropDownWidth = Math.Max(acell.DropDownWidth, maxWidth);

                            if (acell.Items.Contains(inventorParameter.Expression))
                            {
                                acell.Value = inventorParameter.Expression;
                            }
                            else if (inventorParameter.Value is double)
                            {
                                // Without an exact text match, the entry whose evaluated value
                                // lies within 0.00001 of the parameter value is chosen; the loop
                                // has no break, so the last matching entry wins.
                                foreach (string s in inventorParameter.ExpressionList)
                                {
                                    if (System.Math.Abs((double)unitsManager.GetValueFromExpression(s, inventorParameter.Units) - (double)inventorParameter.Value) < 0.00001)
                                    {
                                        acell.Value = s;
                                    }
                                }
                            }

                            if (acell.Value == null)
                            {
                                // When SoftwareVersion.Major exceeds 24 and a boolean
                                // ExpressionList property named by a StringResources string is
                                // true, the current expression is added as an extra item;
                                // otherwise the first list entry is shown.
                                if (m_inventorApplication.SoftwareVersion.Major > 24)
                                {
                                    if (eigenschaftIstWahr(inventorParameter.ExpressionList, StringResources.Lookup(33072)))
                                    {
                                        acell.Items.Add(inventorParameter.Expression);
                                        acell.Value = inventorParameter.Expression;
                                    }
                                    else
                                    {
                                        acell.Value = inventorParameter.ExpressionList[1];
                                    }
                                }
                                else
                                {
                                    acell.Value = inventorParameter.ExpressionList[1];
                                }
                            }
                        }

                        aDataRow.Cells[0].ToolTipText = System.IO.Path.GetFileName(doc.FullDocumentName) + " = " + (string)nw[2] + "\r\n";

                        // Rows of parameters that are neither model nor user parameters become
                        // read-only and grey, and parameterÜbertragen skips read-only rows.
                        if ((inventorParameter.ParameterType != ParameterTypeEnum.kModelParameter) && (inventorParameter.ParameterType != ParameterTypeEnum.kUserParameter))
                        {
                            aDataRow.ReadOnly = true;
                            aDataRow.DefaultCellStyle = new DataGridViewCellStyle(parameterGrid.DefaultCellStyle);
                            aDataRow.DefaultCellStyle.BackColor = System.Drawing.Color.Gainsboro;
                        }
                    }

                    if ((paramStandard != null) && (Properties.Settings.Default.ParameterStandardVerwenden && Properties.Settings.Default.StandardAutomatischPrüfen))
                    {
                        VorgabeParameter vorgabe = null;

                        // The standard is searched by name; the first entry with the parameter's
                        // name is used.
                        foreach (VorgabeParameter thisVorgabe in paramStandard)
                        {
                            if (thisVorgabe.Name == inventorParameter.Name)
                            {
                                vorgabe = thisVorgabe;
                                break;
                            }
                        }

                        if (vorgabe != null)
                        {
                            DataGridViewCell cellParamName = aDataRow.Cells[0];
                            DataGridViewCell cellParamExpression = aDataRow.Cells[1];
                            DataGridViewCell cellParamComment = aDataRow.Cells[2];

                            bool okay = true;

                            //Parameter die nicht genutzt werden, werden markiert
                            if (!inUse)
                            {
                                cellParamName.Style.ForeColor = Vorgabefarben.ParameterUngenutzt;
                                cellParamExpression.Style.ForeColor = Vorgabefarben.ParameterUngenutzt;
                                cellParamComment.Style.ForeColor = Vorgabefarben.ParameterUngenutzt;

                                okay = false;
                            }

                            // Values are only compared when parameter and standard hold the same
                            // type: doubles within 0.0001, strings and booleans exactly; any other
                            // pairing fails without a colour.
                            if ((inventorParameter.Value is double d1) && (vorgabe.Vorgabewert is double d2))
                            {
                                if (System.Math.Abs(d1 - d2) > 0.0001)
                                {
                                    cellParamName.Style.ForeColor = Vorgabefarben.ParameterUngültigerWert;
                                    cellParamName.Style.Font = new System.Drawing.Font(parameterGrid.Font, FontStyle.Bold);

                                    cellParamExpression.Style.ForeColor = Vorgabefarben.ParameterUngültigerWert;
                                    cellParamExpression.Style.Font = new System.Drawing.Font(parameterGrid.Font, FontStyle.Bold);

                                    cellParamComment.Style.ForeColor = Vorgabefarben.ParameterUngültigerWert;
                                    cellParamComment.Style.Font = new System.Drawing.Font(parameterGrid.Font, FontStyle.Bold);

                                    okay = false;
                                }
                            }
                            else if ((inventorParameter.Value is string s1) && (vorgabe.Vorgabewert is string s2))
                            {
                                if (s1 != s2)
                                {
                                    cellParamName.Style.ForeColor = Vorgabefarben.ParameterUngültigerWert;
                                    cellParamName.Style.Font = new System.Drawing.Font(parameterGrid.Font, FontStyle.Bold);

                                    cellParamExpression.Style.ForeColor = Vorgabefarben.ParameterUngültigerWert;
                                    cellParamExpression.Style.Font = new System.Drawing.Font(parameterGrid.Font, FontStyle.Bold);

                                    cellParamComment.Style.ForeColor = Vorgabefarben.ParameterUngültigerWert;
                                    cellParamComment.Style.Font = new System.Drawing.Font(parameterGrid.Font, FontStyle.Bold);

                                    okay = false;
                                }
                            }
                            else if ((inventorParameter.Value is bool b1) && (vorgabe.Vorgabewert is bool b2))
                            {
                                if (b1 != b2)
                                {
                                    cellParamName.Style.ForeColor = Vorgabefarben.ParameterUngültigerWert;
                                    cellParamName.Style.Font = new System.Drawing.Font(parameterGrid.Font, FontStyle.Bold);

                                    cellParamExpression.Style.ForeColor = Vorgabefarben.ParameterUngültigerWert;
                                    cellParamExpression.Style.Font = new System.Drawing.Font(parameterGrid.Font, FontStyle.Bold);

                                    cellParamComment.Style.ForeColor = Vorgabefarben.ParameterUngültigerWert;
                                    cellParamComment.Style.Font = new System.Drawing.Font(parameterGrid.Font, FontStyle.Bold);

                                    okay = false;
                                }
                            }
                            else
                            {
                                okay = false;
                            }

                            if (okay)
                            {
                                //wenn nichts dagegenspricht, wird ein grüner Eintrag gemacht
                                System.Drawing.Color hilfsfarbe = cellParamName.Style.ForeColor;

                                // The pass colour is only given when the name cell has no colour
                                // yet: a fresh style's Empty colour sums to 0, so a failure colour
                                // from an earlier merged file stays.
                                if ((hilfsfarbe.R + hilfsfarbe.G + hilfsfarbe.B) == 0)
                                {
                                    cellParamName.Style.ForeColor = Vorgabefarben.ParameterOK;
                                    cellParamExpression.Style.ForeColor = Vorgabefarben.ParameterOK;
                                    cellParamComment.Style.ForeColor = Vorgabefarben.ParameterOK;
                                }
                            }
                        }
                        else
                        {
                            // Parameters the standard does not contain get an italic name.
                            aDataRow.Cells[0].Style.Font = new System.Drawing.Font(parameterGrid.Font, FontStyle.Italic);
                        }
                    }

                    aDateiListe.AddParameter(inventorParameter.Name, inventorParameter.Expression, "", inUse);
                }
            }
        }

        /// <summary>
        /// liest eine boolesche Eigenschaft eines COM-Objekts über ihren Namen
        /// </summary>
        private static bool eigenschaftIstWahr(object ziel, string eigenschaft)
        {
            object wert = ziel.GetType().InvokeMember(eigenschaft, System.Reflection.BindingFlags.GetProperty, null, ziel, null);

            return (bool)wert;
        }

        /// <summary>
        /// liefert den Zeilenindex des Parameters oder -1
        /// </summary>
        private int gibParameterzeilenindex(string parametername)
        {
            foreach (DataGridViewRow row in parameterGrid.Rows)
            {
                if ((string)row.Cells[0].Value == parametername)
                {
                    return row.Index;
                }
            }

            return -1;
        }

        private void parameterGrid_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
        {
            // The grid reuses its editing controls, so each handler is removed before it is added
            // again to keep exactly one subscription.
            if (e.Control is System.Windows.Forms.TextBox)
            {
                System.Windows.Forms.Control textBox = (System.Windows.Forms.TextBox)e.Control;
                textBox.KeyUp -= editingControl_KeyUp;
                textBox.KeyUp += editingControl_KeyUp;
                return;
            }

            if (e.Control is DataGridViewComboBoxEditingControl)
            {
                DataGridViewComboBoxEditingControl combo = (DataGridViewComboBoxEditingControl)e.Control;

                // For a multi-value cell, on versions with SoftwareVersion.Major above 24 and when
                // a property named by a StringResources string is true, the combo turns editable
                // so values outside the list can be typed.
                if ((m_inventorApplication.SoftwareVersion.Major > 24) && (parameterGrid.SelectedCells[0].Tag is Inventor.Parameter))
                {
                    Inventor.Parameter parameter = (Inventor.Parameter)parameterGrid.SelectedCells[0].Tag;

                    if (eigenschaftIstWahr(parameter.ExpressionList, StringResources.Lookup(40388)))
                    {
                        combo.DropDownStyle = ComboBoxStyle.DropDown;
                    }
                }

                // Picking another entry enables the apply button; an editable combo also commits
                // on Enter like the text box.
                combo.SelectedIndexChanged -= editingCombo_SelectedIndexChanged;
                combo.SelectedIndexChanged += editingCombo_SelectedIndexChanged;

                if (combo.DropDownStyle == ComboBoxStyle.DropDown)
                {
                    combo.KeyUp -= editingControl_KeyUp;
                    combo.KeyUp += editingControl_KeyUp;
                }
            }
        }

        /// <summary>
        /// Raised when a combo cell's value is not among its items, for example the marker text or
        /// a typed value; the value is added to the items and the error cancelled.
        /// </summary>
        private void parameterGrid_DataError(object sender, DataGridViewDataErrorEventArgs e)
        {
            DataGridViewCell cell = parameterGrid.Rows[e.RowIndex].Cells[e.ColumnIndex];

            if (!(cell is DataGridViewComboBoxCell))
            {
                return;
            }

            DataGridViewComboBoxCell comboCell = (DataGridViewComboBoxCell)cell;
            string wert = comboCell.Value.ToString();

            if ((m_inventorApplication.SoftwareVersion.Major > 24) && (cell.Tag is Inventor.Parameter))
            {
                Inventor.Parameter parameter = (Inventor.Parameter)cell.Tag;

                // For text-unit parameters with the matching ExpressionList property, the value is
                // wrapped in a delimiter from StringResources; with delimiter D, "abc" becomes
                // "DabcD" and a lone "D" becomes "DD".
                if ((parameter.Units == StringResources.Lookup(40426)) && eigenschaftIstWahr(parameter.ExpressionList, StringResources.Lookup(40343)))
                {
                    if (!wert.StartsWith(StringResources.Lookup(40379)))
                    {
                        wert = StringResources.Lookup(40379) + wert;
                    }

                    if (!wert.EndsWith(StringResources.Lookup(40379)) || (wert == StringResources.Lookup(40379)))
                    {
                        wert += StringResources.Lookup(40379);
                    }
                }
            }

            if (!comboCell.Items.Contains(wert))
            {
                comboCell.Items.Add(wert);
            }

            if (comboCell.Value.ToString() != wert)
            {
                comboCell.Value = wert;
            }

            e.Cancel = true;
        }

        private void editingCombo_SelectedIndexChanged(object sender, EventArgs e)
        {
            btnÄnderungenÜbernehmen.Enabled = true;
        }

        /// <summary>
        /// Enter commits the cell edit at once, which fires parameterGrid_CellValueChanged.
        /// </summary>
        private void editingControl_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                parameterGrid.EndEdit();
            }
        }

        private void parameterGrid_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            // Header changes are excluded; a cell whose Tag holds a particular StringResources
            // string and whose value now differs from it gets the normal text colour back.
            if (e.RowIndex > -1)
            {
                DataGridViewCell cell = parameterGrid.Rows[e.RowIndex].Cells[e.ColumnIndex];

                if ((cell.Value != null) && (cell.Tag != null) &&
                    (cell.Value.ToString() != StringResources.Lookup(40291)) &&
                    (cell.Tag.ToString() == StringResources.Lookup(40291)))
                {
                    cell.Style.ForeColor = SystemColors.ControlText;
                }

                // Any value change, including ones made by code while filling, enables apply and
                // discard; cbxDateien_SelectedIndexChanged disables both again after filling.
                btnÄnderungenÜbernehmen.Enabled = true;
                btnÄnderungenVerwerfen.Enabled = true;
            }
        }

        private void contextMenuStrip1_Opening(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // The menu is only built for exactly one selected cell; all four fixed items start
            // hidden and are shown case by case.
            if (parameterGrid.SelectedCells.Count == 1)
            {
                DataGridViewCell cell = parameterGrid.SelectedCells[0];

                DataGridViewCell nameCell = parameterGrid.Rows[cell.RowIndex].Cells[0];
                DataGridViewCell wertCell = parameterGrid.Rows[cell.RowIndex].Cells[1];

                menuItemVerschiedene.Visible = false;
                menuItemVerwendete.Visible = false;
                menuItemUngenutzte.Visible = false;
                menuItemStandardwert.Visible = false;

                //Favoriten des letzten Aufrufs entfernen
                for (int i = contextMenuStrip1.Items.Count - 1; i >= 0; i--)
                {
                    if (contextMenuStrip1.Items[i].Name.StartsWith(StringResources.Lookup(40254)))
                    {
                        contextMenuStrip1.Items.RemoveAt(i);
                    }
                }

                // The three highlighting items need an assembly: "used" is always offered there,
                // "unused" only for rows coloured as unused, "different" only when the value cell
                // equals a particular StringResources string.
                if (m_inventorApplication.ActiveDocument is AssemblyDocument)
                {
                    menuItemVerwendete.Visible = true;

                    if (Properties.Settings.Default.UngenutzteEinfärben && (nameCell.Style.ForeColor == Vorgabefarben.ParameterUngenutzt) && Properties.Settings.Default.UngenutzteEinfärben)
                    {
                        menuItemUngenutzte.Visible = true;
                    }

                    if ((string)wertCell.Value == StringResources.Lookup(40159))
                    {
                        menuItemVerschiedene.Visible = true;
                    }
                }

                // The standard-value item appears for rows coloured as failing; its text is a
                // StringResources prefix plus the standard's value, doubles formatted in the
                // standard's unit.
                if (Properties.Settings.Default.ParameterStandardVerwenden && (nameCell.Style.ForeColor == Vorgabefarben.ParameterUngültigerWert))
                {
                    Inventor.UnitsOfMeasure uom = m_inventorApplication.UnitsOfMeasure;

                    foreach (VorgabeParameter parameter in paramStandard)
                    {
                        if ((string)nameCell.Value == parameter.Name)
                        {
                            if (parameter.Vorgabewert is double wert)
                            {
                                menuItemStandardwert.Text = StringResources.Lookup(39313) + uom.GetPreciseStringFromValue(wert, parameter.Einheit);
                                break;
                            }

                            if (parameter.Vorgabewert is string text)
                            {
                                menuItemStandardwert.Text = StringResources.Lookup(39313) + text;
                                break;
                            }

                            if (parameter.Vorgabewert is bool wahrheitswert)
                            {
                                menuItemStandardwert.Text = StringResources.Lookup(39313) + wahrheitswert.ToString();
                            }
                            break;
                        }
                    }

                    menuItemStandardwert.Visible = true;
                }

                System.Data.DataTable favoriten;

                // Favourites come from a table; the Select filter wraps the parameter name between
                // two StringResources strings, and column 1 holds the values separated by
                // semicolons, each non-empty one becoming a menu item.
                if (Properties.Settings.Default.Parameterfavoriten && frmParameterBrowserKonfig.ParameterFavoritenImportieren(out favoriten))
                {
                    System.Data.DataRow[] zeilen = favoriten.Select(StringResources.Lookup(39322) + (string)nameCell.Value + StringResources.Lookup(39306));

                    if (zeilen.Length != 0)
                    {
                        foreach (System.Data.DataRow zeile in zeilen)
                        {
                            foreach (string favorit in ((string)zeile[1]).Split(new char[] { ';' }, StringSplitOptions.None))
                            {
                                if (favorit.Trim().Length > 0)
                                {
                                    ToolStripMenuItem favoritItem = new ToolStripMenuItem();
                                    favoritItem.Text = favorit.Trim();
                                    // The tick count makes each favourite's name unique while
                                    // keeping the prefix the removal loop looks for.
                                    favoritItem.Name = StringResources.Lookup(40254) + DateTime.Now.Ticks.ToString();
                                    favoritItem.Visible = true;
                                    favoritItem.Click += favoritMenuItem_Click;

                                    contextMenuStrip1.Items.Add(favoritItem);
                                }
                            }
                        }
                    }
                }

                //Größe des Menüs an die sichtbaren Einträge anpassen
                contextMenuStrip1.AutoSize = false;

                int breite = 0;
                int höhe = 0;

                foreach (ToolStripMenuItem item in contextMenuStrip1.Items)
                {
                    if (item.Available)
                    {
                        System.Drawing.Size textGröße = TextRenderer.MeasureText(item.Text, contextMenuStrip1.Font);

                        höhe += textGröße.Height * 2;

                        if (textGröße.Width > breite)
                        {
                            breite = textGröße.Width;
                        }
                    }
                }

                contextMenuStrip1.Size = new System.Drawing.Size(50 + breite, höhe);
            }
        }

        /// <summary>
        /// Writes the favourite into the value column of the selected row, which enables apply
        /// through parameterGrid_CellValueChanged.
        /// </summary>
        private void favoritMenuItem_Click(object sender, EventArgs e)
        {
            ToolStripMenuItem item = (ToolStripMenuItem)sender;

            if (parameterGrid.SelectedCells.Count == 1)
            {
                DataGridViewCell cell = parameterGrid.SelectedCells[0];

                parameterGrid.Rows[cell.RowIndex].Cells[1].Value = item.Text;
            }
        }

        /// <summary>
        /// färbt die Exemplare ein, in denen der gewählte Parameter ungenutzt ist
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void menuItemUngenutzte_Click(object sender, EventArgs e)
        {
            if (!(Properties.Settings.Default.UngenutzteEinfärben))
            {
                return;
            }

            if (exemplareEinfärbenListe == null)
            {
                return;
            }
            else if (exemplareEinfärbenListe.Count == 0)
            {
                return;
            }
            else if (this.parameterGrid.SelectedCells.Count == 0)
            {
                return;
            }

            var selectSetBackup = new SelectSetBackup(m_inventorApplication);

            //die aktuelle Zeile des DataGrid enthält den dazugehörigen Parameter
            DataGridViewCell cell = this.parameterGrid.SelectedCells[0];
            string paramname = (string)parameterGrid.Rows[cell.RowIndex].Cells[0].Value;

            //Liste der Dateien, in denen der Parameter ungenutzt ist
            Dateiliste dl = new Dateiliste();

            foreach (Listeneintrag eintrag in this.dateiListe)
            {
                try
                {
                    Inventor.Document doc = m_inventorApplication.Documents.get_ItemByName(eintrag.Dateiname);
                    if (doc != null)
                    {
                        Inventor.Parameters targetParams = Lib.ParameterHandling.GetParametersObject(doc);

                        // A file without the parameter makes the indexer throw; the catch skips
                        // it, so only files that have the parameter unused are collected.
                        try
                        {
                            if (!(targetParams[paramname].InUse))
                            {
                                dl.Add(eintrag);
                            }
                        }
                        catch
                        { }
                    }
                }
                catch
                { }
            }

            Inventor.ProgressBar progressbar = m_inventorApplication.CreateProgressBar(false, this.dateiListe.Count, "ungenutzete Bauteile werden eingefärbt", false, 0);

            int zaehler = 0;

            neueHervorhebung(Properties.Settings.Default.FarbeUngenutzte);

            foreach (Inventor.ComponentOccurrence aCompOcc in this.exemplareEinfärbenListe)
            {
                if (aCompOcc.ReferencedFileDescriptor != null)
                {
                    string filename = aCompOcc.ReferencedFileDescriptor.FullFileName;

                    foreach (Listeneintrag listeneintrag in dl)
                    {
                        // Occurrence file names are compared with the listed names after
                        // ausEindeutigendenBenennung cuts a trailing counter.
                        if (ausEindeutigendenBenennung(listeneintrag.Dateiname) == filename)
                        {
                            hilight.AddItem(aCompOcc);
                        }
                    }
                }
                zaehler = zaehler + 1;

                progressbar.Message = StringResources.Lookup(39263) + zaehler.ToString() + StringResources.Lookup(39241) + dateiListe.Count.ToString();
                progressbar.UpdateProgress();
            }

            progressbar.Close();

            // The view is updated so the new highlight becomes visible.
            m_inventorApplication.ActiveView.Update();

            this.btnHervorhebungLöschen.Enabled = true;

            //Report mit den gefundenen Bauteilen
            string meldung = "Parameter '" + paramname + "' in folgenden Bauteilen ungenutzt:\n";

            // The report opens non-modally, so the highlight stays visible while it is open.
            var frmChange = new frmProtokoll(m_inventorApplication, dl, meldung, paramname);
            frmChange.Show();

            selectSetBackup.Wiederherstellen();
        }

        /// <summary>
        /// Holt den Dateinamen ohne den Zählerwert
        /// </summary>
        /// <param name="pEindeutigerName"></param>
        /// <returns></returns>
        private string ausEindeutigendenBenennung(string pEindeutigerName)
        {
            int index = pEindeutigerName.LastIndexOf(":");
            
            if (index <= 1)
            {
                return pEindeutigerName;
            }
            else
            {
                return pEindeutigerName.Substring(0, index);
            }
        }

        /// <summary>
        /// färbt alle Exemplare der Dateien ein, die den gewählten Parameter enthalten
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void menuItemVerwendete_Click(object sender, EventArgs e)
        {
            if (exemplareEinfärbenListe == null)
            {
                return;
            }
            else if (exemplareEinfärbenListe.Count == 0)
            {
                return;
            }
            else if (this.parameterGrid.SelectedCells.Count == 0)
            {
                return;
            }

            var selectSetBackup = new SelectSetBackup(m_inventorApplication); 

            //die aktuelle Zeile des DataGrid enthält den dazugehörigen Parameter
            DataGridViewCell aCell = parameterGrid.SelectedCells[0];
            string paramname = (string)parameterGrid.Rows[aCell.RowIndex].Cells[0].Value;

            //Liste der Dateien, die den Parameter enthalten
            Dateiliste dl = new Dateiliste();

            foreach (Listeneintrag l in this.dateiListe)
            {
                try
                {
                    Inventor.Document doc = m_inventorApplication.Documents.get_ItemByName(l.Dateiname);
                    if (doc != null)
                    {
                        Inventor.Parameters targetParams = Lib.ParameterHandling.GetParametersObject(doc);

                        try
                        {
                            Inventor.Parameter param = targetParams[paramname];

                            dl.Add(l);
                        }
                        catch
                        { }                        
                    }
                }
                catch
                { }
            }

            Inventor.ProgressBar progressbar = m_inventorApplication.CreateProgressBar(false, this.dateiListe.Count, "verwendete Bauteile werden eingefärbt", false, 0);

            neueHervorhebung(Properties.Settings.Default.FarbeAlleMitDiesemParam);

            int zaehler = 0;

            foreach (Inventor.ComponentOccurrence instance in this.exemplareEinfärbenListe)
            {
                if (instance.ReferencedFileDescriptor != null)
                {
                    string filename = instance.ReferencedFileDescriptor.FullFileName;

                    foreach (Listeneintrag y in dl)
                    {
                        if (this.ausEindeutigendenBenennung(y.Dateiname) == filename)
                        {
                            // All occurrences in the same parent definition that reference this
                            // definition are highlighted, not only the listed occurrence.
                            foreach (Inventor.ComponentOccurrence singleOcc in instance.Parent.Occurrences.get_AllReferencedOccurrences(instance.Definition))
                            {
                                hilight.AddItem(singleOcc);
                            }
                        }
                    }
                }
                zaehler = zaehler + 1;

                progressbar.Message = StringResources.Lookup(39846) + zaehler.ToString() + StringResources.Lookup(39760) + dateiListe.Count.ToString();
                progressbar.UpdateProgress();
            }

            progressbar.Close();

            m_inventorApplication.ActiveView.Update();

            btnHervorhebungLöschen.Enabled = true;

            //Report mit den gefundenen Bauteilen
            string meldung = "Parameter '" + paramname + "' in folgenden Bauteilen verwendet:\n";

            var frmChange = new frmProtokoll(m_inventorApplication, dl, meldung, paramname);
            
            frmChange.Show();

            selectSetBackup.Wiederherstellen();
        }

        /// <summary>
        /// färbt die Exemplare ein, deren Dateien den gewählten, verschiedenen Parameter enthalten
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void menuItemVerschiedene_Click(object sender, EventArgs e)
        {
            if (exemplareEinfärbenListe == null)
            {
                return;
            }
            else if (exemplareEinfärbenListe.Count == 0)
            {
                return;
            }
            else if (this.parameterGrid.SelectedCells.Count == 0)
            {
                return;
            }

            var selectSetBackup = new SelectSetBackup(m_inventorApplication);

            //die aktuelle Zeile des DataGrid enthält den dazugehörigen Parameter
            DataGridViewCell aCell = parameterGrid.SelectedCells[0];

            string paramname = (string)parameterGrid.Rows[aCell.RowIndex].Cells[0].Value;

            //Liste der Dateien, die den Parameter enthalten
            Dateiliste dl = new Dateiliste();

            foreach (Listeneintrag l in dateiListe)
            {
                try
                {
                    Inventor.Document doc = m_inventorApplication.Documents.get_ItemByName(l.Dateiname);
                    if (doc != null)
                    {
                        Inventor.Parameters targetParams = Lib.ParameterHandling.GetParametersObject(doc);

                        try
                        {
                            Inventor.Parameter param = targetParams[paramname];

                            dl.Add(l);
                        }
                        catch
                        {}
                    }
                }
                catch
                {}
            }

            Inventor.ProgressBar progressbar = m_inventorApplication.CreateProgressBar(false, this.dateiListe.Count, "verwendete Bauteile, die sich unterscheiden, werden eingefärbt", false, 0);

            neueHervorhebung(Properties.Settings.Default.FarbeVerschiedene);

            int zaehler = 0;

            foreach (Inventor.ComponentOccurrence instance in this.exemplareEinfärbenListe)
            {
                if (instance.ReferencedFileDescriptor != null)
                {
                    string filename = instance.ReferencedFileDescriptor.FullFileName;

                    foreach (Listeneintrag y in dl)
                    {
                        if (this.ausEindeutigendenBenennung(y.Dateiname) == filename)
                        {
                            hilight.AddItem(instance);
                        }
                    }
                }
                zaehler = zaehler + 1;

                progressbar.Message = StringResources.Lookup(39466) + zaehler.ToString() + StringResources.Lookup(38345) + dateiListe.Count.ToString();
                progressbar.UpdateProgress();
            }

            progressbar.Close();

            m_inventorApplication.ActiveView.Update();

            this.btnHervorhebungLöschen.Enabled = true;

            //Report mit den gefundenen Bauteilen
            var meldung = "Parameter '" + paramname + "' in folgenden Bauteilen verschieden:\n";

            var frmChange = new frmProtokoll(m_inventorApplication, dl, meldung, paramname);

            frmChange.Show();

            selectSetBackup.Wiederherstellen();
        }

        /// <summary>
        /// übernimmt den Wert aus dem Parameterstandard in die gewählte Zeile
        /// </summary>
        private void menuItemStandardwert_Click(object sender, EventArgs e)
        {
            if (this.parameterGrid.SelectedCells.Count == 1)
            {
                DataGridViewCell cell = this.parameterGrid.SelectedCells[0];

                DataGridViewRow row = parameterGrid.Rows[cell.RowIndex];

                Inventor.UnitsOfMeasure uom = m_inventorApplication.UnitsOfMeasure;

                foreach (Lib.VorgabeParameter parameter in paramStandard)
                {
                    if ((string)row.Cells[0].Value == parameter.Name)
                    {
                        if (parameter.Vorgabewert is double wert)
                        {
                            row.Cells[1].Value = uom.GetPreciseStringFromValue(wert, parameter.Einheit);
                        }
                        else if (parameter.Vorgabewert is string text)
                        {
                            row.Cells[1].Value = text;
                        }
                        else if (parameter.Vorgabewert is bool wahrheitswert)
                        {
                            row.Cells[1].Value = wahrheitswert.ToString();
                        }
                        break;
                    }
                }
            }
        }

        /// <summary>
        /// überträgt die geänderten Werte der Liste in die Dokumente
        /// </summary>
        private void btnÄnderungenÜbernehmen_Click(object sender, EventArgs e)
        {
            Inventor.SelectSet auswahl = ((Inventor.Document)m_inventorApplication.ActiveDocument).SelectSet;
            // A copy of the current selection is taken before any step runs; exemplareVonDatei
            // reads this copy, and objects that cannot be added are skipped.
            ObjectCollection auswahlKopie = m_inventorApplication.TransientObjects.CreateObjectCollection(System.Type.Missing);

            foreach (object auswahlObjekt in auswahl)
            {
                try
                {
                    auswahlKopie.Add(auswahlObjekt);
                }
                catch
                {
                }
            }

            // The flag stays set for the whole apply so internal parameter writes, saves and
            // selection restores do not trigger refreshes; it is cleared at the end.
            aktuellesDokSichern = true;

            SelectSetBackup selectSetBackup = new SelectSetBackup(m_inventorApplication);

            bool geändert = false;

            if ((string)cbxDateien.SelectedItem == anzeigeVerschiedenesBauteil)
            {
                // The bar has one step per file plus one for the final rebuild message.
                Inventor.ProgressBar progressbar = m_inventorApplication.CreateProgressBar(false, dateiListe.Count + 1, StringResources.Lookup(38224), false, 0);

                int zaehler = 0;

                foreach (Listeneintrag eintrag in dateiListe)
                {
                    Inventor.Document doc = m_inventorApplication.Documents.get_ItemByName(eintrag.Dateiname);

                    if (doc != null)
                    {
                        // Only files where an in-use parameter really changed get the standard
                        // file attached, are rebuilt and highlighted.
                        eintrag.WasGemacht = parameterÜbertragen(doc);

                        if (eintrag.WasGemacht)
                        {
                            geändert = true;
                            parameterstandardAnhängen(doc);
                        }
                    }

                    zaehler++;

                    progressbar.Message = StringResources.Lookup(38176) + zaehler.ToString() + StringResources.Lookup(38098) + dateiListe.Count.ToString();
                    progressbar.UpdateProgress();
                }

                progressbar.Message = StringResources.Lookup(38070);
                progressbar.UpdateProgress();

                foreach (Listeneintrag eintrag in dateiListe)
                {
                    if (eintrag.WasGemacht)
                    {
                        Inventor.Document doc = m_inventorApplication.Documents.get_ItemByName(eintrag.Dateiname);

                        if (doc != null)
                        {
                            eintrag.Aktualisiert = rebuildDoc(doc);
                        }
                    }
                }

                // After the changed files, the active top-level document is updated as well so the
                // assembly reflects the new parts.
                rebuildDoc(m_inventorApplication.ActiveDocument);

                progressbar.Close();

                if (Properties.Settings.Default.GeänderteEinfärben)
                {
                    progressbar = m_inventorApplication.CreateProgressBar(false, dateiListe.Count, StringResources.Lookup(37977), false, 0);

                    neueHervorhebung(Properties.Settings.Default.FarbeGeänderte);

                    foreach (Listeneintrag eintrag in dateiListe)
                    {
                        if (eintrag.WasGemacht)
                        {
                            exemplareÄndernListe(hilight, eintrag.Dateiname);
                        }

                        progressbar.UpdateProgress();
                    }

                    m_inventorApplication.ActiveView.Update();

                    progressbar.Close();
                }

                // The modal report lists every file entry of the run.
                new frmProtokoll(m_inventorApplication, dateiListe, StringResources.Lookup(37919), "").ShowDialog();
            }
            else
            {
                Inventor.Document dokument = null;
                Inventor.Document zielDokument = null;

                try
                {
                    string dateiname;

                    if (!Properties.Settings.Default.DateinameInListeZeigen)
                    {
                        dateiname = dateiListe.DateinameVonBrowsername((string)cbxDateien.SelectedItem);
                    }
                    else
                    {
                        dateiname = (string)cbxDateien.SelectedItem;
                    }

                    dokument = m_inventorApplication.Documents.get_ItemByName(dateiname);

                    // With save-as-and-replace on and parts selected in an assembly, the target is
                    // a newly saved variant; otherwise the selected document itself is changed.
                    if (Properties.Settings.Default.SpeichernUnterUndErsetzen)
                    {
                        if (m_inventorApplication.ActiveDocument is AssemblyDocument)
                        {
                            AssemblyDocument assyDoc = (AssemblyDocument)m_inventorApplication.ActiveDocument;

                            if (auswahlKopie.Count > 0)
                            {
                                ObjectCollection exemplare = exemplareVonDatei(auswahlKopie, dateiname);

                                // When no selected occurrence references the file, the assembly's
                                // active occurrence, if any, is used instead.
                                if (exemplare.Count == 0)
                                {
                                    AssemblyComponentDefinition assyDef = assyDoc.ComponentDefinition;

                                    if (assyDef.ActiveOccurrence != null)
                                    {
                                        exemplare.Add(assyDef.ActiveOccurrence);
                                    }
                                }
                                if (exemplare.Count > 0)
                                {
                                    varianteSpeichern = true;
                                    // varianteSpeichern keeps m_appEvents_OnActivateView from
                                    // clearing the list while the variant is opened; null means
                                    // the user cancelled or saving failed, and nothing is written.
                                    zielDokument = dokumentVarianteSichern(assyDoc, exemplare);
                                }
                            }
                            else
                            {
                                zielDokument = dokument;
                            }
                        }
                        else
                        {
                            zielDokument = dokument;
                        }
                    }
                    else
                    {
                        zielDokument = dokument;
                    }

                    if (zielDokument != null)
                    {
                        Listeneintrag dateieintrag = dateiListe.FindByFilename(zielDokument.FullDocumentName);

                        // A freshly saved variant is not in the list yet, so an entry with its
                        // parameters is built and appended before writing.
                        if (dateieintrag == null)
                        {
                            dateieintrag = new Listeneintrag();
                            dateieintrag.Dateiname = zielDokument.FullDocumentName;
                            dateieintrag.Browsername = zielDokument.DisplayName;

                            Inventor.Parameters targetParams = Lib.ParameterHandling.GetParametersObject(zielDokument);

                            if (targetParams == null)
                            {
                                return;
                            }

                            foreach (Inventor.Parameter p in targetParams)
                            {
                                if (Lib.ParameterHandling.ParameterTypGültig(p))
                                {
                                    bool inUse = p.InUse;

                                    if (!(p.Value is double))
                                    {
                                        inUse = true;
                                    }

                                    dateieintrag.AddParameter(p.Name, p.Expression, "", inUse);
                                }
                            }

                            dateiListe.Add(dateieintrag);
                        }

                        dateieintrag.WasGemacht = parameterÜbertragen(zielDokument);

                        if (dateieintrag.WasGemacht)
                        {
                            geändert = true;

                            dateieintrag.Aktualisiert = rebuildDoc(zielDokument);

                            // Changed occurrences are highlighted only when the active document is
                            // an assembly and the setting is on.
                            if ((m_inventorApplication.ActiveDocument is AssemblyDocument) && Properties.Settings.Default.GeänderteEinfärben)
                            {
                                neueHervorhebung(Properties.Settings.Default.FarbeGeänderte);

                                exemplareÄndernListe(hilight, zielDokument.FullDocumentName);

                                m_inventorApplication.ActiveView.Update();
                            }
                        }
                    }
                }
                catch (Exception ex)
                {
                    MessageBox.Show(this, ex.Message, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }

            // The selection is restored before comboRefresh, so the rebuilt list is based on the
            // same selection as before.
            selectSetBackup.Wiederherstellen();

            comboRefresh();

            // The buttons are only disabled when something changed; otherwise they stay enabled so
            // the edit can be corrected and applied again.
            if (geändert)
            {
                btnÄnderungenÜbernehmen.Enabled = false;
                btnÄnderungenVerwerfen.Enabled = false;
            }

            aktuellesDokSichern = false;
            varianteSpeichern = false;
        }

        /// <summary>
        /// verwirft die Änderungen in der Liste
        /// </summary>
        private void btnÄnderungenVerwerfen_Click(object sender, EventArgs e)
        {
            // Discarding rereads everything from the documents, since the edits only lived in the
            // grid.
            cbxDateien.Items.Clear();

            parameterGrid.Rows.Clear();

            comboRefresh();
        }

        /// <summary>
        /// überträgt die Werte der Liste in die Parameter des Dokuments
        /// </summary>
        /// <returns>true, wenn ein genutzter Parameter geändert wurde</returns>
        private bool parameterÜbertragen(Inventor.Document doc)
        {
            bool geändert = false;

            Inventor.Parameters targetParams = Lib.ParameterHandling.GetParametersObject(doc);

            if (targetParams == null)
            {
                return false;
            }

            if (targetParams.Count == 0)
            {
                return false;
            }

            Inventor.UnitsOfMeasure unitsManager = doc.UnitsOfMeasure;

            Listeneintrag dateieintrag = dateiListe.FindByFilename(doc.FullDocumentName);

            foreach (DataGridViewRow row in parameterGrid.Rows)
            {
                string paramname = (string)row.Cells[0].Value;

                if (row.ReadOnly)
                {
                    continue;
                }

                Inventor.Parameter inventorParameter = null;

                try
                {
                    // A name missing in this document makes the indexer throw and the outer catch
                    // skips the row, so in multi-file mode each file only receives parameters it
                    // has.
                    inventorParameter = targetParams[paramname];

                    Lib.Parameter listenParameter = dateieintrag.GetParameter(paramname);

                    // With the delete setting on, parameters recorded as unused are deleted
                    // instead of written and marked as deleted in the entry.
                    if ((listenParameter != null) && !listenParameter.InUse && Properties.Settings.Default.UngenutzteLöschen)
                    {
                        try
                        {
                            inventorParameter.Delete();
                            listenParameter.Gelöscht = true;
                        }
                        catch
                        {
                        }

                        continue;
                    }

                    string neuerWert = (string)row.Cells[1].Value;

                    // A row whose value equals a fixed marker string from StringResources is left
                    // unchanged in every file.
                    if (neuerWert == StringResources.Lookup(38612))
                    {
                        continue;
                    }

                    string einheit = inventorParameter.Units;

                    // Except for one unit named in StringResources, the new text must evaluate in
                    // the parameter's unit; otherwise the cell is reset to the current expression
                    // and the whole transfer stops with false.
                    if (einheit.ToUpper() != StringResources.Lookup(38594))
                    {
                        try
                        {
                            unitsManager.GetValueFromExpression(neuerWert, einheit);
                        }
                        catch
                        {
                            MessageBox.Show(this, StringResources.Lookup(38650) + paramname + StringResources.Lookup(38579) + neuerWert, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);

                            row.Cells[1].Value = inventorParameter.Expression;

                            return false;
                        }
                    }

                    try
                    {
                        aktuellesDokSichern = true;

                        // For the boolean-type unit only two texts from StringResources are
                        // accepted, compared in lower case; the value is set only when it differs,
                        // any other text is reported and stops the transfer.
                        if (einheit == StringResources.Lookup(38591))
                        {
                            if (neuerWert.ToLower() == StringResources.Lookup(38567))
                            {
                                if (!(bool)inventorParameter.Value)
                                {
                                    inventorParameter.Value = true;
                                }
                            }
                            else if (neuerWert.ToLower() == StringResources.Lookup(38572))
                            {
                                if ((bool)inventorParameter.Value)
                                {
                                    inventorParameter.Value = false;
                                }
                            }
                            else
                            {
                                MessageBox.Show(this, StringResources.Lookup(38570) + paramname + StringResources.Lookup(38579) + neuerWert + StringResources.Lookup(38519), StringResources.Lookup(38428), MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);

                                return false;
                            }
                        }
                        else if (einheit == StringResources.Lookup(38414))
                        {
                            // For the text-type unit, the value is wrapped in the StringResources
                            // delimiter on both ends, in the same way as parameterGrid_DataError.
                            if (!neuerWert.StartsWith(StringResources.Lookup(38411)))
                            {
                                neuerWert = StringResources.Lookup(38411) + neuerWert;
                            }

                            if (!neuerWert.EndsWith(StringResources.Lookup(38411)) || (neuerWert == StringResources.Lookup(38411)))
                            {
                                neuerWert += StringResources.Lookup(38411);
                            }
                        }
                        else
                        {
                            //reine Zahlen bekommen die Einheit des Parameters
                            string ziffern = "";

                            // Text made only of digits and the culture's first decimal separator
                            // character gets a StringResources separator and the parameter's unit
                            // appended; "25" on a "mm" parameter ends with "mm".
                            foreach (char zeichen in neuerWert)
                            {
                                if (Char.IsDigit(zeichen) || (zeichen == Thread.CurrentThread.CurrentCulture.NumberFormat.NumberDecimalSeparator[0]))
                                {
                                    ziffern += zeichen;
                                }
                            }

                            if (ziffern.Length == neuerWert.Length)
                            {
                                neuerWert = neuerWert + StringResources.Lookup(38453) + inventorParameter.Units;
                            }

                            // The expression is evaluated in up to three unit contexts from
                            // StringResources; an exception from these calls is handled by the
                            // catch below like any invalid value.
                            if (unitsManager.IsExpressionValid(neuerWert, StringResources.Lookup(38455)))
                            {
                                unitsManager.GetValueFromExpression(neuerWert, StringResources.Lookup(38455));
                            }
                            else if (unitsManager.IsExpressionValid(neuerWert, StringResources.Lookup(38450)))
                            {
                                unitsManager.GetValueFromExpression(neuerWert, StringResources.Lookup(38462));
                            }
                            else if (unitsManager.IsExpressionValid(neuerWert, StringResources.Lookup(38458)))
                            {
                                unitsManager.GetValueFromExpression(neuerWert, StringResources.Lookup(38458));
                            }
                        }

                        // Multi-value parameters take the raw cell text, so the unit appending
                        // above does not affect them.
                        if ((inventorParameter.ExpressionList != null) && (inventorParameter.ExpressionList.Count > 0))
                        {
                            neuerWert = (string)row.Cells[1].Value;
                        }

                        // The comparison ignores case, so "10 MM" against "10 mm" is not written.
                        if (inventorParameter.Expression.ToUpper() != neuerWert.ToUpper())
                        {
                            inventorParameter.Expression = neuerWert;
                        }

                        aktuellesDokSichern = false;
                    }
                    catch
                    {
                        MessageBox.Show(this, StringResources.Lookup(38650) + paramname + StringResources.Lookup(38579) + neuerWert, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);

                        row.Cells[1].Value = inventorParameter.Expression;

                        return false;
                    }

                    // The new expression is recorded for the report; only in-use parameters make
                    // the method report a change.
                    if ((listenParameter != null) && (listenParameter.ExpressionAlt != inventorParameter.Expression))
                    {
                        listenParameter.ExpressionNeu = neuerWert;

                        if (listenParameter.InUse)
                        {
                            geändert = true;
                        }
                    }
                }
                catch
                {
                }
            }

            return geändert;
        }

        /// <summary>
        /// liefert die ausgewählten Bauteil-Exemplare, die auf die angegebene Datei verweisen
        /// </summary>
        private ObjectCollection exemplareVonDatei(ObjectCollection auswahl, string dateiname)
        {
            ObjectCollection exemplare = m_inventorApplication.TransientObjects.CreateObjectCollection(null);

            foreach (object auswahlObjekt in auswahl)
            {
                if (auswahlObjekt is ComponentOccurrence)
                {
                    ComponentOccurrence occ = (ComponentOccurrence)auswahlObjekt;

                    if (!(occ.Definition is PartComponentDefinition))
                    {
                        continue;
                    }

                    if (((Inventor.Document)((PartComponentDefinition)occ.Definition).Document).FullDocumentName != dateiname)
                    {
                        continue;
                    }

                    exemplare.Add(auswahlObjekt);
                }
            }

            return exemplare;
        }

        /// <summary>
        /// speichert das Bauteil des ausgewählten Exemplars unter einem neuen Namen und ersetzt die Exemplare
        /// </summary>
        /// <returns>das zu bearbeitende Dokument oder null bei Abbruch</returns>
        private Inventor.Document dokumentVarianteSichern(AssemblyDocument aDoc, ObjectCollection anOcc)
        {
            Inventor.Document abgespeicherteVariante = null;

            Inventor.Document quellDokument = (Inventor.Document)((ComponentOccurrence)anOcc[1]).Definition.Document;

            //diese Endung wird zum Filtern im SpeichernUnter-Dialog eingesetzt
            string endung = System.IO.Path.GetExtension(quellDokument.FullDocumentName);

            string filepath = "";

            DialogResult result = DialogResult.None;

            Inventor.FileDialog oFileDialogSpecial;
            m_inventorApplication.CreateFileDialog(out oFileDialogSpecial);

            oFileDialogSpecial.Filter = "alle (*" + endung + ")|*" + endung;

            oFileDialogSpecial.DialogTitle = "Speicherort für die geänderte Bauteil-Datei wählen";

            oFileDialogSpecial.InitialDirectory = System.IO.Path.GetDirectoryName(quellDokument.FullDocumentName);

            //CancelError muss gesetzt sein, um den Abbrechen-Knopf abzufangen
            oFileDialogSpecial.CancelError = true;

            oFileDialogSpecial.FileName = System.IO.Path.GetFileName(quellDokument.FullDocumentName);

            try
            {
                oFileDialogSpecial.ShowSave();

                result = DialogResult.OK;

                filepath = oFileDialogSpecial.FileName;
            }
            catch
            {
                result = DialogResult.Abort;
            }

            if (result == DialogResult.OK)
            {
                try
                {
                    // The copy is saved without switching the source document to the new file,
                    // then opened invisibly to set two property values and clear the display name
                    // before saving and closing.
                    quellDokument.SaveAs(filepath, true);

                    abgespeicherteVariante = m_inventorApplication.Documents.Open(filepath, false);
                    abgespeicherteVariante.PropertySets[1][StringResources.Lookup(37075)].Value = m_inventorApplication.GeneralOptions.UserName;
                    abgespeicherteVariante.PropertySets[3][StringResources.Lookup(37165)].Value = System.DateTime.Now;
                    abgespeicherteVariante.DisplayName = "";
                    abgespeicherteVariante.Save();
                    abgespeicherteVariante.Close(true);
                }
                catch
                {
                    MessageBox.Show(this, "Die Datei " + filepath + "\n konnte nicht gespeichert werden!", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);

                    return null;
                }
                
                foreach (object singleOcc in anOcc)
                {
                    Inventor.ComponentOccurrence aCompOcc = (ComponentOccurrence)singleOcc;

                    try
                    {
                        AssemblyComponentDefinition relevanteDefinition;

                        // For a proxy, the occurrences are counted in the subassembly that owns
                        // it; otherwise in the top-level assembly.
                        if (singleOcc is ComponentOccurrenceProxy)
                        {
                            relevanteDefinition = (AssemblyComponentDefinition)((ComponentOccurrenceProxy)singleOcc).ParentOccurrence.Definition;
                        }
                        else
                        {
                            relevanteDefinition = aDoc.ComponentDefinition;
                        }
                        
                        // With more than one occurrence of the source, the user chooses: Yes
                        // replaces all of them, No only this one, Cancel aborts and returns null.
                        if (relevanteDefinition.Occurrences.get_AllReferencedOccurrences(quellDokument).Count > 1)
                        {
                            //Ja ersetzt alle Exemplare, Nein nur das ausgewählte, Abbrechen beendet die Aktion
                            DialogResult antwort = MessageBox.Show(this, "Es wurde ausgewählt, dass die geänderte Datei unter " +
                            "einem anderen Namen abgespeichert werden soll, somit würden " +
                            "alle anderen Exemplare der Datei " + quellDokument.DisplayName + ", die in den Baugruppen " +
                            "verwendet werden, gelöscht und durch ein definiertes Exemplar ersetzt. \n" +
                            "\n Eine Bearbeitung der anderen Exemplare wird unterbunden.", this.Text, MessageBoxButtons.YesNoCancel,
                            MessageBoxIcon.Question, MessageBoxDefaultButton.Button1);

                            // The highlight list is cleared so that only the replaced occurrences
                            // are collected and coloured afterwards.
                            exemplareEinfärbenListe.Clear();

                            if (antwort == DialogResult.Cancel)
                            {
                                try
                                {
                                    abgespeicherteVariante.Close(true);
                                }
                                catch
                                {}

                                return null;
                            }
                            else if (antwort == DialogResult.Yes)
                            {
                                aCompOcc.Replace(filepath, true);

                                abgespeicherteVariante = (Inventor.Document)aCompOcc.Definition.Document;

                                // After replacing all, every occurrence now referencing the new
                                // file has its name cleared and is added to the highlight list.
                                foreach (Inventor.ComponentOccurrence anOccInstance in relevanteDefinition.Occurrences)
                                {
                                    if (((Inventor.Document)anOccInstance.Definition.Document).FullDocumentName == filepath)
                                    {
                                        anOccInstance.Name = "";
                                        exemplareEinfärbenListe.Add(anOccInstance);
                                    }
                                }
                            }
                            else if (antwort == DialogResult.No)
                            {
                                //nur das Exemplar, das für die Bearbeitung ausgewählt wurde
                                aCompOcc.Replace(filepath, false);
                                aCompOcc.Name = "";
                                exemplareEinfärbenListe.Add(aCompOcc);
                                abgespeicherteVariante = (Inventor.Document)aCompOcc.Definition.Document;
                            }
                        }
                        else
                        {
                            // With a single occurrence of the source, it is replaced and the
                            // method returns at once without looking at further occurrences.
                            aCompOcc.Replace(filepath, false);
                            aCompOcc.Name = "";
                            exemplareEinfärbenListe.Add(aCompOcc);
                            abgespeicherteVariante = (Inventor.Document)aCompOcc.Definition.Document;

                            return abgespeicherteVariante;
                        }
                    }
                    catch
                    {
                        MessageBox.Show(this, StringResources.Lookup(36916) + aCompOcc.Name, this.Text, MessageBoxButtons.OK,
                            MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);

                        try
                        {
                           abgespeicherteVariante.Close(true);
                        }
                        catch
                        {}

                        return null;
                    }
                }

                return abgespeicherteVariante;
            }

            return null;
        }

        /// <summary>
        /// Parts are rebuilt, assemblies updated; an assembly with sick or comatose nodes
        /// afterwards counts as not updated, and any other document type returns false.
        /// </summary>
        private bool rebuildDoc(Inventor.Document doc)
        {
            bool aktualisiert = false;

            if (doc is PartDocument pdoc)
            {

                try
                {
                    pdoc.Rebuild();
                    aktualisiert = true;
                }
                catch
                {
                    MessageBox.Show(this, StringResources.Lookup(37876), "Variante wurde erstellt", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                }
            }
            else if (doc is AssemblyDocument adoc)
            {

                try
                {
                    adoc.Update();
                    aktualisiert = true;
                }
                catch
                {
                    MessageBox.Show(this, "Zeichnung konnte nicht aktualiert werden", "Variante wurde erstellt", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                }

                if ((adoc._ComatoseNodesCount + adoc._SickNodesCount) > 0)
                {
                    MessageBox.Show(this, "Zeichnung konnte nicht richtig aktualisiert werden", "Variante wurde erstellt", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                    aktualisiert = false;
                }
            }
            return aktualisiert;
        }

        /// <summary>
        /// Highlights all occurrences in the active assembly referencing the given document; a
        /// non-assembly active document throws and the catch leaves the highlight unchanged.
        /// </summary>
        private void exemplareÄndernListe(Inventor.HighlightSet hilight, string filename)
        {
            Inventor.Document doc = m_inventorApplication.Documents.get_ItemByName(filename);

            if (doc != null)
            {
                try
                {
                    foreach (Inventor.ComponentOccurrence singleEntity in ((Inventor.AssemblyDocument)m_inventorApplication.ActiveDocument).ComponentDefinition.Occurrences.get_AllReferencedOccurrences(doc))
                    {
                        if (singleEntity.ReferencedFileDescriptor != null)
                        {
                            string referenzDatei = singleEntity.ReferencedFileDescriptor.FullFileName;

                            if (ausEindeutigendenBenennung(filename) == referenzDatei)
                            {
                                hilight.AddItem(singleEntity);

                                btnHervorhebungLöschen.Enabled = true;
                            }
                        }
                    }
                }
                catch
                {
                }
            }
        }

        private void btnHervorhebungLöschen_Click(object sender, EventArgs e)
        {
            hilight?.Clear();
            btnHervorhebungLöschen.Enabled = false;
        }

        /// <summary>
        /// gleicht das gewählte Bauteil mit dem Parameterstandard ab
        /// </summary>
        private void btnParameterstandard_Click(object sender, EventArgs e)
        {
            aktuellesDokSichern = true;

            string pfadStandard = "";

            try
            {
                pfadStandard = Properties.Settings.Default.ParamDateiPfad;
            }
            catch
            {
                aktuellesDokSichern = false;
                return;
            }

            // Nothing happens for a missing standard file or when the pseudo-entry is selected;
            // with an empty list the active document is used.
            if (System.IO.File.Exists(pfadStandard) && ((string)cbxDateien.SelectedItem != anzeigeVerschiedenesBauteil))
            {
                Inventor.Document doc;
                bool dokumentGefunden = true;

                if (cbxDateien.Items.Count == 0)
                {
                    doc = m_inventorApplication.ActiveDocument;
                }
                else
                {
                    string dateiname;

                    if (!Properties.Settings.Default.DateinameInListeZeigen)
                    {
                        dateiname = dateiListe.DateinameVonBrowsername((string)cbxDateien.SelectedItem);
                    }
                    else
                    {
                        dateiname = (string)cbxDateien.SelectedItem;
                    }

                    doc = m_inventorApplication.Documents.get_ItemByName(dateiname);

                    dokumentGefunden = (doc != null);
                }

                PartDocument partDoc = null;

                if (dokumentGefunden && (doc is PartDocument))
                {
                    partDoc = (PartDocument)doc;
                }

                if (partDoc != null)
                {
                    if (paramStandard == null)
                    {
                        paramStandard = new Parameterstandard(m_inventorApplication);
                    }

                    // The configuration is read again on every click, so edits to the standard
                    // file take effect without restarting.
                    paramStandard.KonfigurationEinlesen(this, pfadStandard);

                    if (paramStandard.Count > 0)
                    {
                        paramStandard.StandardPrüfen(partDoc);

                        frmParameterstandardVergleich frm = new frmParameterstandardVergleich(partDoc);

                        // The dialog receives paramStandard by reference and may hand back a
                        // different object, which then becomes the form's standard.
                        if (frm.ShowDialog(ref paramStandard) == DialogResult.OK)
                        {
                            // The selection is saved and restored around StandardAbgleich so the
                            // selection stays as it was after the part is changed.
                            SelectSetBackup selectSetBackup = new SelectSetBackup(m_inventorApplication);

                            bool abgeglichen = paramStandard.StandardAbgleich(partDoc);

                            selectSetBackup.Wiederherstellen();

                            if (abgeglichen)
                            {
                                parameterstandardAnhängen((Inventor.Document)partDoc);

                                if (rebuildDoc((Inventor.Document)partDoc))
                                {
                                    comboRefresh();
                                }
                            }
                        }
                    }
                }
            }

            aktuellesDokSichern = false;
        }

        /// <summary>
        /// hängt die Datei des Parameterstandards an das Dokument an und entfernt ältere Anhänge
        /// </summary>
        private static void parameterstandardAnhängen(Inventor.Document doc)
        {
            if (Properties.Settings.Default.ParamAnhängen)
            {
                if (System.IO.File.Exists(Properties.Settings.Default.ParamDateiPfad))
                {
                    foreach (Inventor.ReferencedOLEFileDescriptor ole in doc.ReferencedOLEFileDescriptors)
                    {
                        if (System.IO.Path.GetExtension(ole.FullFileName) == ".xml")
                        {
                            try
                            {
                                ole.Delete();
                            }
                            catch
                            { }
                        }
                    }

                    try
                    {
                        doc.ReferencedOLEFileDescriptors.Add(Properties.Settings.Default.ParamDateiPfad, OLEDocumentTypeEnum.kOLEDocumentLinkObject);
                    }
                    catch
                    { }
                }
            }
        }

        /// <summary>
        /// Keeps the button strip at its minimum height at the bottom; with height 300,
        /// Panel2MinSize 30 and the default splitter width 4 the splitter goes to 266 and the grid
        /// gets 242.
        /// </summary>
        private void frmForm1_Resize(object sender, EventArgs e)
        {
            int abstand = splitContainer1.Height - splitContainer1.Panel2MinSize - splitContainer1.SplitterWidth;

            // Skipped when the top panel would fall below its minimum of 50, which
            // SplitterDistance would refuse.
            if (abstand < splitContainer1.Panel1MinSize)
            {
                return;
            }

            splitContainer1.SplitterDistance = abstand;

            parameterGrid.Height = splitContainer1.SplitterDistance - 24;
        }

        /// <summary>
        /// öffnet die Einstellungen
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnSettings_Click(object sender, EventArgs e)
        {
            // Existing highlights are removed before the dialog opens.
            btnHervorhebungLöschen.PerformClick();

            // Clearing the selection fires m_docEvents_OnChangeSelectSet, which empties the list
            // and grid.
            if (m_inventorApplication.Documents.Count > 0)
            {
                ((Inventor.Document)m_inventorApplication.ActiveEditDocument).SelectSet.Clear();
            }

            if (paramStandard == null)
            {
                this.paramStandard = new Parameterstandard(m_inventorApplication);
            }

            frmParameterBrowserKonfig frm = new frmParameterBrowserKonfig(m_inventorApplication, paramStandard);

            frm.FormClosing += frmParameterBrowserKonfig_FormClosing;
            frm.ShowDialog();
        }

        /// <summary>
        /// wird aufgerufen, wenn der Einstellungsdialog geschlossen wird.  
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void frmParameterBrowserKonfig_FormClosing(object sender, FormClosingEventArgs e)
        {
            bool skizzeImBauteil = false;

            frmParameterBrowserKonfig frm = (frmParameterBrowserKonfig)sender;

            Inventor.Sketch sketch = null;

            if (m_inventorApplication.ActiveEditObject is Inventor.Sketch)
            {
                sketch = (Inventor.Sketch)m_inventorApplication.ActiveEditObject;

                if (sketch.Parent is PartComponentDefinition)
                {
                    skizzeImBauteil = true;
                }
            }

            // The single | evaluates both sides; the branch runs for an edited part or a part
            // sketch.
            if (m_inventorApplication.ActiveEditObject is PartDocument | skizzeImBauteil)
            {
                if (paramStandard != null)
                {
                    if (frm.NamenslisteVorher != frmParameterBrowserKonfig.NamesListFromStandard(paramStandard))
                    {
                        comboFüllen();
                    }
                }
                
                if (frm.DateinameInListeZeigenVorher != Properties.Settings.Default.DateinameInListeZeigen)
                {
                    comboFüllen();
                }

                if (frm.ParameterStandardVerwendenVorher != Properties.Settings.Default.ParameterStandardVerwenden)
                {
                    comboFüllen();
                }

                if (Properties.Settings.Default.StandardAutomatischPrüfen)
                {
                    comboFüllen();
                }
                else if (Properties.Settings.Default.ParameterStandardVerwenden)
                {
                    // With the automatic check off while the standard is in use, the button shows
                    // the failure bitmap until a check is run by hand.
                    this.btnParameterstandard.Image = Properties.Resources.BitmapResource10;
                }
            }
        }

        private void parameterGrid_ColumnWidthChanged(Object sender, DataGridViewColumnEventArgs e)
        {
            this.counterColumn = this.counterColumn + 1;
        }

        /// <summary>
        /// MouseEnter shows the flat border; LostFocus and MouseLeave share the handler that hides
        /// it again.
        /// </summary>
        private void Button_MouseEnter(object sender, EventArgs e)
        {
            ((System.Windows.Forms.Button)sender).FlatAppearance.BorderSize = 1;
        }

        private void Button_LostFocus(object sender, EventArgs e)
        {
            ((System.Windows.Forms.Button)sender).FlatAppearance.BorderSize = 0;
        }

        /// <summary>
        /// Settings.Save also stores settings changed during the session, such as a standard
        /// switched off because its file was missing.
        /// </summary>
        private void frmForm1_FormClosing(object sender, FormClosingEventArgs e)
        {
            Properties.Settings.Default.Spaltenbreite1 = parameterGrid.Columns[0].Width;
            Properties.Settings.Default.Spaltenbreite2 = parameterGrid.Columns[1].Width;
            Properties.Settings.Default.Spaltenbreite3 = parameterGrid.Columns[2].Width;
            Properties.Settings.Default.Spaltenbreite4 = parameterGrid.Columns[3].Width;
            Properties.Settings.Default.Save();
        }

        /// <summary>
        /// öffnet die Konfiguration der Parameterfilter
        /// </summary>
        private void btnFilterKonfig_Click(object sender, EventArgs e)
        {
            string dateiname;

            if (!Properties.Settings.Default.DateinameInListeZeigen)
            {
                dateiname = dateiListe.DateinameVonBrowsername((string)cbxDateien.SelectedItem);
            }
            else
            {
                dateiname = (string)cbxDateien.SelectedItem;
            }

            try
            {
                Inventor.Document doc = m_inventorApplication.Documents.get_ItemByName(dateiname);

                if (doc != null)
                {
                    System.Data.DataSet filterDaten = frmParameterFilterKonfig.XmlImport();

                    frmParameterFilterKonfig frm = new frmParameterFilterKonfig(m_inventorApplication, doc, filterDaten);

                    if (frm.ShowDialog(this) == DialogResult.OK)
                    {
                        cbxFilter.Tag = frm.DataSetResult;

                        cbxFilter.Items.Clear();

                        foreach (System.Data.DataTable table in frm.DataSetResult.Tables)
                        {
                            cbxFilter.Items.Add(table.TableName);
                        }

                        cbxFilter.SelectedIndex = cbxFilter.FindStringExact(Properties.Settings.Default.Parameterfilter);
                    }
                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// A changed filter selection rebuilds the whole list, which refills the grid with the new
        /// filter applied.
        /// </summary>
        private void CbxFilterChanged(object sender, EventArgs e)
        {
            comboRefresh();
        }

        private void FilterOptionCheckboxChanged(object sender, EventArgs e)
        {
            comboRefresh();
        }

        private void splitContainer1_Panel2_DoubleClick(object sender, EventArgs e)
        {
            // Only a floating window is limited, to at most 800 pixels high.
            if (ParentWindow.DockingState == DockingStateEnum.kFloat)
            {
                ParentWindow.Height = System.Math.Min(800, ParentWindow.Height);
            }
        }

        /// <summary>
        /// löscht die bisherige Hervorhebung und legt im aktiven Dokument eine neue in dieser Farbe an
        /// </summary>
        private void neueHervorhebung(System.Drawing.Color farbe)
        {
            hilight?.Clear();
            hilight = ((Inventor.Document)m_inventorApplication.ActiveDocument).CreateHighlightSet();
            hilight.Color = dieFarbe(farbe);
        }

        /// <summary>
        /// The opacity equals alpha divided by 255: A = 255 gives 1.0, A = 128 about 0.502.
        /// </summary>
        private Inventor.Color dieFarbe(System.Drawing.Color farbe)
        {
            return m_inventorApplication.TransientObjects.CreateColor(farbe.R, farbe.G, farbe.B, 1d - (255 - farbe.A) / 255d);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds all controls; Spalte1 to Spalte5 are the grid columns in the index order the code
        /// relies on, cbxDateien is sorted, and several names and tooltips come from
        /// StringResources.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            this.cbxDateien = new System.Windows.Forms.ComboBox();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.btnFilterKonfig = new System.Windows.Forms.Button();
            this.btnSettings = new System.Windows.Forms.Button();
            this.btnHervorhebungLöschen = new System.Windows.Forms.Button();
            this.btnÄnderungenVerwerfen = new System.Windows.Forms.Button();
            this.btnÄnderungenÜbernehmen = new System.Windows.Forms.Button();
            this.btnParameterstandard = new System.Windows.Forms.Button();
            this.btnAktualisieren = new System.Windows.Forms.Button();
            this.parameterGrid = new System.Windows.Forms.DataGridView();
            this.Spalte1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Spalte2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Spalte3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Spalte4 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Spalte5 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.menuItemUngenutzte = new System.Windows.Forms.ToolStripMenuItem();
            this.menuItemVerwendete = new System.Windows.Forms.ToolStripMenuItem();
            this.menuItemVerschiedene = new System.Windows.Forms.ToolStripMenuItem();
            this.menuItemStandardwert = new System.Windows.Forms.ToolStripMenuItem();
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.chkFilter = new System.Windows.Forms.CheckBox();
            this.cbxFilter = new System.Windows.Forms.ComboBox();
            this.flpButtons = new System.Windows.Forms.FlowLayoutPanel();
            this.clrSelect = new System.Windows.Forms.ColorDialog();
            this.colDocument = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colWert = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colAnzeige = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colComment = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colTerm = new System.Windows.Forms.DataGridViewTextBoxColumn();
            ((System.ComponentModel.ISupportInitialize)(this.parameterGrid)).BeginInit();
            this.contextMenuStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).BeginInit();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            this.flpButtons.SuspendLayout();
            this.SuspendLayout();
            // 
            // cbxDateien
            // 
            this.cbxDateien.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tableLayoutPanel1.SetColumnSpan(this.cbxDateien, 3);
            this.cbxDateien.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbxDateien.FormattingEnabled = true;
            this.cbxDateien.Location = new System.Drawing.Point(3, 3);
            this.cbxDateien.Name = "cbxDateien";
            this.cbxDateien.Size = new System.Drawing.Size(288, 21);
            this.cbxDateien.Sorted = true;
            this.cbxDateien.TabIndex = 0;
            this.cbxDateien.SelectedIndexChanged += new System.EventHandler(this.cbxDateien_SelectedIndexChanged);
            // 
            // btnFilterKonfig
            // 
            this.btnFilterKonfig.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnFilterKonfig.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.btnFilterKonfig.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(153)))), ((int)(((byte)(255)))));
            this.btnFilterKonfig.FlatAppearance.BorderSize = 0;
            this.btnFilterKonfig.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(174)))), ((int)(((byte)(210)))), ((int)(((byte)(251)))));
            this.btnFilterKonfig.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(221)))), ((int)(((byte)(252)))));
            this.btnFilterKonfig.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnFilterKonfig.Image = global::DradeTo.Properties.Resources.BitmapResource19;
            this.btnFilterKonfig.Location = new System.Drawing.Point(267, 29);
            this.btnFilterKonfig.Name = "btnFilterKonfig";
            this.btnFilterKonfig.Size = new System.Drawing.Size(24, 20);
            this.btnFilterKonfig.TabIndex = 7;
            this.toolTip1.SetToolTip(this.btnFilterKonfig, "Abhängigkeiten an Excel-Tabelle in Standard-Datei übertragen");
            this.btnFilterKonfig.UseVisualStyleBackColor = true;
            this.btnFilterKonfig.Click += new System.EventHandler(this.btnFilterKonfig_Click);
            // 
            // btnSettings
            // 
            this.btnSettings.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSettings.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.btnSettings.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(153)))), ((int)(((byte)(255)))));
            this.btnSettings.FlatAppearance.BorderSize = 0;
            this.btnSettings.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(174)))), ((int)(((byte)(210)))), ((int)(((byte)(251)))));
            this.btnSettings.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(221)))), ((int)(((byte)(252)))));
            this.btnSettings.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnSettings.Image = global::DradeTo.Properties.Resources.BitmapResource19;
            this.btnSettings.Location = new System.Drawing.Point(93, 3);
            this.btnSettings.Name = StringResources.Lookup(42364);
            this.btnSettings.Size = new System.Drawing.Size(24, 24);
            this.btnSettings.TabIndex = 5;
            this.toolTip1.SetToolTip(this.btnSettings, StringResources.Lookup(42342));
            this.btnSettings.UseVisualStyleBackColor = true;
            this.btnSettings.Click += new System.EventHandler(this.btnSettings_Click);
            this.btnSettings.LostFocus += new System.EventHandler(this.Button_LostFocus);
            this.btnSettings.MouseEnter += new System.EventHandler(this.Button_MouseEnter);
            this.btnSettings.MouseLeave += new System.EventHandler(this.Button_LostFocus);
            // 
            // btnHervorhebungLöschen
            // 
            this.btnHervorhebungLöschen.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnHervorhebungLöschen.Enabled = false;
            this.btnHervorhebungLöschen.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(153)))), ((int)(((byte)(255)))));
            this.btnHervorhebungLöschen.FlatAppearance.BorderSize = 0;
            this.btnHervorhebungLöschen.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(174)))), ((int)(((byte)(210)))), ((int)(((byte)(251)))));
            this.btnHervorhebungLöschen.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(221)))), ((int)(((byte)(252)))));
            this.btnHervorhebungLöschen.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnHervorhebungLöschen.Image = global::DradeTo.Properties.Resources.BitmapResource2;
            this.btnHervorhebungLöschen.Location = new System.Drawing.Point(63, 3);
            this.btnHervorhebungLöschen.Name = StringResources.Lookup(43613);
            this.btnHervorhebungLöschen.Size = new System.Drawing.Size(24, 24);
            this.btnHervorhebungLöschen.TabIndex = 4;
            this.toolTip1.SetToolTip(this.btnHervorhebungLöschen, StringResources.Lookup(43585));
            this.btnHervorhebungLöschen.UseVisualStyleBackColor = true;
            this.btnHervorhebungLöschen.Click += new System.EventHandler(this.btnHervorhebungLöschen_Click);
            this.btnHervorhebungLöschen.LostFocus += new System.EventHandler(this.Button_LostFocus);
            this.btnHervorhebungLöschen.MouseEnter += new System.EventHandler(this.Button_MouseEnter);
            this.btnHervorhebungLöschen.MouseLeave += new System.EventHandler(this.Button_LostFocus);
            // 
            // btnÄnderungenVerwerfen
            // 
            this.btnÄnderungenVerwerfen.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnÄnderungenVerwerfen.Enabled = false;
            this.btnÄnderungenVerwerfen.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(153)))), ((int)(((byte)(255)))));
            this.btnÄnderungenVerwerfen.FlatAppearance.BorderSize = 0;
            this.btnÄnderungenVerwerfen.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(174)))), ((int)(((byte)(210)))), ((int)(((byte)(251)))));
            this.btnÄnderungenVerwerfen.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(221)))), ((int)(((byte)(252)))));
            this.btnÄnderungenVerwerfen.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnÄnderungenVerwerfen.Image = global::DradeTo.Properties.Resources.BitmapResource15;
            this.btnÄnderungenVerwerfen.Location = new System.Drawing.Point(33, 3);
            this.btnÄnderungenVerwerfen.Name = StringResources.Lookup(42398);
            this.btnÄnderungenVerwerfen.Size = new System.Drawing.Size(24, 24);
            this.btnÄnderungenVerwerfen.TabIndex = 3;
            this.toolTip1.SetToolTip(this.btnÄnderungenVerwerfen, StringResources.Lookup(42378));
            this.btnÄnderungenVerwerfen.UseVisualStyleBackColor = true;
            this.btnÄnderungenVerwerfen.Click += new System.EventHandler(this.btnÄnderungenVerwerfen_Click);
            this.btnÄnderungenVerwerfen.LostFocus += new System.EventHandler(this.Button_LostFocus);
            this.btnÄnderungenVerwerfen.MouseEnter += new System.EventHandler(this.Button_MouseEnter);
            this.btnÄnderungenVerwerfen.MouseLeave += new System.EventHandler(this.Button_LostFocus);
            // 
            // btnÄnderungenÜbernehmen
            // 
            this.btnÄnderungenÜbernehmen.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnÄnderungenÜbernehmen.Enabled = false;
            this.btnÄnderungenÜbernehmen.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(153)))), ((int)(((byte)(255)))));
            this.btnÄnderungenÜbernehmen.FlatAppearance.BorderSize = 0;
            this.btnÄnderungenÜbernehmen.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(174)))), ((int)(((byte)(210)))), ((int)(((byte)(251)))));
            this.btnÄnderungenÜbernehmen.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(221)))), ((int)(((byte)(252)))));
            this.btnÄnderungenÜbernehmen.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnÄnderungenÜbernehmen.Image = global::DradeTo.Properties.Resources.BitmapResource16;
            this.btnÄnderungenÜbernehmen.Location = new System.Drawing.Point(3, 3);
            this.btnÄnderungenÜbernehmen.Name = StringResources.Lookup(42458);
            this.btnÄnderungenÜbernehmen.Size = new System.Drawing.Size(24, 24);
            this.btnÄnderungenÜbernehmen.TabIndex = 2;
            this.toolTip1.SetToolTip(this.btnÄnderungenÜbernehmen, StringResources.Lookup(42441));
            this.btnÄnderungenÜbernehmen.UseVisualStyleBackColor = true;
            this.btnÄnderungenÜbernehmen.Click += new System.EventHandler(this.btnÄnderungenÜbernehmen_Click);
            this.btnÄnderungenÜbernehmen.LostFocus += new System.EventHandler(this.Button_LostFocus);
            this.btnÄnderungenÜbernehmen.MouseEnter += new System.EventHandler(this.Button_MouseEnter);
            this.btnÄnderungenÜbernehmen.MouseLeave += new System.EventHandler(this.Button_LostFocus);
            // 
            // btnParameterstandard
            // 
            this.btnParameterstandard.Enabled = false;
            this.btnParameterstandard.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(153)))), ((int)(((byte)(255)))));
            this.btnParameterstandard.FlatAppearance.BorderSize = 0;
            this.btnParameterstandard.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(174)))), ((int)(((byte)(210)))), ((int)(((byte)(251)))));
            this.btnParameterstandard.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(221)))), ((int)(((byte)(252)))));
            this.btnParameterstandard.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnParameterstandard.Image = global::DradeTo.Properties.Resources.BitmapResource10;
            this.btnParameterstandard.Location = new System.Drawing.Point(33, 2);
            this.btnParameterstandard.Name = StringResources.Lookup(42465);
            this.btnParameterstandard.Size = new System.Drawing.Size(24, 24);
            this.btnParameterstandard.TabIndex = 1;
            this.toolTip1.SetToolTip(this.btnParameterstandard, StringResources.Lookup(44065));
            this.btnParameterstandard.UseVisualStyleBackColor = true;
            this.btnParameterstandard.Click += new System.EventHandler(this.btnParameterstandard_Click);
            this.btnParameterstandard.LostFocus += new System.EventHandler(this.Button_LostFocus);
            this.btnParameterstandard.MouseEnter += new System.EventHandler(this.Button_MouseEnter);
            this.btnParameterstandard.MouseLeave += new System.EventHandler(this.Button_LostFocus);
            // 
            // btnAktualisieren
            // 
            this.btnAktualisieren.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(153)))), ((int)(((byte)(255)))));
            this.btnAktualisieren.FlatAppearance.BorderSize = 0;
            this.btnAktualisieren.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(174)))), ((int)(((byte)(210)))), ((int)(((byte)(251)))));
            this.btnAktualisieren.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(221)))), ((int)(((byte)(252)))));
            this.btnAktualisieren.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnAktualisieren.Image = global::DradeTo.Properties.Resources.BitmapResource1;
            this.btnAktualisieren.Location = new System.Drawing.Point(3, 2);
            this.btnAktualisieren.Name = StringResources.Lookup(44430);
            this.btnAktualisieren.Size = new System.Drawing.Size(24, 24);
            this.btnAktualisieren.TabIndex = 0;
            this.toolTip1.SetToolTip(this.btnAktualisieren, StringResources.Lookup(44372));
            this.btnAktualisieren.UseVisualStyleBackColor = false;
            this.btnAktualisieren.Click += new System.EventHandler(this.btnAktualisieren_Click);
            this.btnAktualisieren.LostFocus += new System.EventHandler(this.Button_LostFocus);
            this.btnAktualisieren.MouseEnter += new System.EventHandler(this.Button_MouseEnter);
            this.btnAktualisieren.MouseLeave += new System.EventHandler(this.Button_LostFocus);
            // 
            // parameterGrid
            // 
            this.parameterGrid.AllowUserToAddRows = false;
            this.parameterGrid.AllowUserToDeleteRows = false;
            this.parameterGrid.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.parameterGrid.BackgroundColor = System.Drawing.SystemColors.Window;
            this.parameterGrid.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.parameterGrid.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Spalte1,
            this.Spalte2,
            this.Spalte3,
            this.Spalte4,
            this.Spalte5});
            this.tableLayoutPanel1.SetColumnSpan(this.parameterGrid, 3);
            this.parameterGrid.ContextMenuStrip = this.contextMenuStrip1;
            this.parameterGrid.Location = new System.Drawing.Point(3, 55);
            this.parameterGrid.MultiSelect = false;
            this.parameterGrid.Name = "dataGridView1";
            this.parameterGrid.RowHeadersWidth = 18;
            this.parameterGrid.Size = new System.Drawing.Size(288, 206);
            this.parameterGrid.TabIndex = 1;
            this.parameterGrid.CellValueChanged += new System.Windows.Forms.DataGridViewCellEventHandler(this.parameterGrid_CellValueChanged);
            this.parameterGrid.ColumnWidthChanged += new System.Windows.Forms.DataGridViewColumnEventHandler(this.parameterGrid_ColumnWidthChanged);
            this.parameterGrid.DataError += new System.Windows.Forms.DataGridViewDataErrorEventHandler(this.parameterGrid_DataError);
            this.parameterGrid.EditingControlShowing += new System.Windows.Forms.DataGridViewEditingControlShowingEventHandler(this.parameterGrid_EditingControlShowing);
            // 
            // Spalte1
            // 
            this.Spalte1.FillWeight = 125F;
            this.Spalte1.HeaderText = "Parameter";
            this.Spalte1.Name = "Parameter";
            this.Spalte1.ReadOnly = true;
            this.Spalte1.Width = 125;
            // 
            // Spalte2
            // 
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.Spalte2.DefaultCellStyle = dataGridViewCellStyle1;
            this.Spalte2.FillWeight = 60F;
            this.Spalte2.HeaderText = "Wert";
            this.Spalte2.Name = "Wert";
            this.Spalte2.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.Spalte2.Width = 60;
            // 
            // Spalte3
            // 
            dataGridViewCellStyle2.ForeColor = System.Drawing.Color.Gray;
            this.Spalte3.DefaultCellStyle = dataGridViewCellStyle2;
            this.Spalte3.FillWeight = 50F;
            this.Spalte3.HeaderText = StringResources.Lookup(43570);
            this.Spalte3.Name = StringResources.Lookup(43570);
            this.Spalte3.ReadOnly = true;
            this.Spalte3.Width = 50;
            // 
            // Spalte4
            // 
            this.Spalte4.FillWeight = 50F;
            this.Spalte4.HeaderText = "Einheit";
            this.Spalte4.Name = "Einheit";
            this.Spalte4.ReadOnly = true;
            this.Spalte4.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.Spalte4.Visible = false;
            this.Spalte4.Width = 50;
            // 
            // Spalte5
            // 
            this.Spalte5.HeaderText = "Bauteil";
            this.Spalte5.Name = "Bauteil";
            this.Spalte5.Visible = false;
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.menuItemUngenutzte,
            this.menuItemVerwendete,
            this.menuItemVerschiedene,
            this.menuItemStandardwert});
            this.contextMenuStrip1.Name = StringResources.Lookup(42239);
            this.contextMenuStrip1.Size = new System.Drawing.Size(345, 92);
            this.contextMenuStrip1.Opening += new System.ComponentModel.CancelEventHandler(this.contextMenuStrip1_Opening);
            // 
            // menuItemUngenutzte
            // 
            this.menuItemUngenutzte.Name = StringResources.Lookup(43404);
            this.menuItemUngenutzte.Size = new System.Drawing.Size(344, 22);
            this.menuItemUngenutzte.Text = StringResources.Lookup(43959);
            this.menuItemUngenutzte.Click += new System.EventHandler(this.menuItemUngenutzte_Click);
            // 
            // menuItemVerwendete
            // 
            this.menuItemVerwendete.Name = StringResources.Lookup(43845);
            this.menuItemVerwendete.Size = new System.Drawing.Size(344, 22);
            this.menuItemVerwendete.Text = StringResources.Lookup(43807);
            this.menuItemVerwendete.Click += new System.EventHandler(this.menuItemVerwendete_Click);
            // 
            // menuItemVerschiedene
            // 
            this.menuItemVerschiedene.Name = StringResources.Lookup(43821);
            this.menuItemVerschiedene.Size = new System.Drawing.Size(344, 22);
            this.menuItemVerschiedene.Text = StringResources.Lookup(43721);
            this.menuItemVerschiedene.Click += new System.EventHandler(this.menuItemVerschiedene_Click);
            // 
            // menuItemStandardwert
            // 
            this.menuItemStandardwert.Name = StringResources.Lookup(43674);
            this.menuItemStandardwert.Size = new System.Drawing.Size(344, 22);
            this.menuItemStandardwert.Text = StringResources.Lookup(43711);
            this.menuItemStandardwert.Click += new System.EventHandler(this.menuItemStandardwert_Click);
            // 
            // splitContainer1
            // 
            this.splitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer1.FixedPanel = System.Windows.Forms.FixedPanel.Panel2;
            this.splitContainer1.IsSplitterFixed = true;
            this.splitContainer1.Location = new System.Drawing.Point(0, 0);
            this.splitContainer1.Name = "splitContainer1";
            this.splitContainer1.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // splitContainer1.Panel1
            // 
            this.splitContainer1.Panel1.Controls.Add(this.tableLayoutPanel1);
            this.splitContainer1.Panel1MinSize = 50;
            // 
            // splitContainer1.Panel2
            // 
            this.splitContainer1.Panel2.BackColor = System.Drawing.SystemColors.Window;
            this.splitContainer1.Panel2.Controls.Add(this.flpButtons);
            this.splitContainer1.Panel2.Controls.Add(this.btnParameterstandard);
            this.splitContainer1.Panel2.Controls.Add(this.btnAktualisieren);
            this.splitContainer1.Panel2.DoubleClick += new System.EventHandler(this.splitContainer1_Panel2_DoubleClick);
            this.splitContainer1.Panel2MinSize = 30;
            this.splitContainer1.Size = new System.Drawing.Size(294, 300);
            this.splitContainer1.SplitterDistance = 264;
            this.splitContainer1.TabIndex = 5;
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 3;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel1.Controls.Add(this.btnFilterKonfig, 2, 1);
            this.tableLayoutPanel1.Controls.Add(this.chkFilter, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.parameterGrid, 0, 2);
            this.tableLayoutPanel1.Controls.Add(this.cbxDateien, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.cbxFilter, 1, 1);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 3;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 26F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 26F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(294, 264);
            this.tableLayoutPanel1.TabIndex = 2;
            // 
            // chkFilter
            // 
            this.chkFilter.Appearance = System.Windows.Forms.Appearance.Button;
            this.chkFilter.AutoSize = true;
            this.chkFilter.CheckAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.chkFilter.Image = global::DradeTo.Properties.Resources.BitmapResource22;
            this.chkFilter.Location = new System.Drawing.Point(3, 29);
            this.chkFilter.Margin = new System.Windows.Forms.Padding(3, 3, 0, 0);
            this.chkFilter.Name = "chkFilter";
            this.chkFilter.Size = new System.Drawing.Size(22, 22);
            this.chkFilter.TabIndex = 0;
            this.chkFilter.UseVisualStyleBackColor = true;
            this.chkFilter.CheckedChanged += new System.EventHandler(this.FilterOptionCheckboxChanged);
            // 
            // cbxFilter
            // 
            this.cbxFilter.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.cbxFilter.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbxFilter.FormattingEnabled = true;
            this.cbxFilter.Location = new System.Drawing.Point(28, 29);
            this.cbxFilter.Name = "cbxFilter";
            this.cbxFilter.Size = new System.Drawing.Size(233, 21);
            this.cbxFilter.TabIndex = 2;
            this.cbxFilter.SelectedIndexChanged += new System.EventHandler(this.CbxFilterChanged);
            // 
            // flpButtons
            // 
            this.flpButtons.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.flpButtons.AutoSize = true;
            this.flpButtons.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.flpButtons.BackColor = System.Drawing.Color.White;
            this.flpButtons.Controls.Add(this.btnSettings);
            this.flpButtons.Controls.Add(this.btnHervorhebungLöschen);
            this.flpButtons.Controls.Add(this.btnÄnderungenVerwerfen);
            this.flpButtons.Controls.Add(this.btnÄnderungenÜbernehmen);
            this.flpButtons.FlowDirection = System.Windows.Forms.FlowDirection.RightToLeft;
            this.flpButtons.Location = new System.Drawing.Point(171, 0);
            this.flpButtons.Margin = new System.Windows.Forms.Padding(0);
            this.flpButtons.Name = "flpButtons";
            this.flpButtons.Size = new System.Drawing.Size(120, 30);
            this.flpButtons.TabIndex = 6;
            // 
            // colDocument
            // 
            this.colDocument.FillWeight = 125F;
            this.colDocument.HeaderText = "Parameter";
            this.colDocument.Name = "colDocument";
            this.colDocument.ReadOnly = true;
            this.colDocument.Width = 125;
            // 
            // colWert
            // 
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.colWert.DefaultCellStyle = dataGridViewCellStyle3;
            this.colWert.FillWeight = 60F;
            this.colWert.HeaderText = "Wert";
            this.colWert.Name = StringResources.Lookup(43551);
            this.colWert.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.colWert.Width = 60;
            // 
            // colAnzeige
            // 
            dataGridViewCellStyle4.ForeColor = System.Drawing.Color.Gray;
            this.colAnzeige.DefaultCellStyle = dataGridViewCellStyle4;
            this.colAnzeige.FillWeight = 50F;
            this.colAnzeige.HeaderText = StringResources.Lookup(43570);
            this.colAnzeige.Name = StringResources.Lookup(43583);
            this.colAnzeige.ReadOnly = true;
            this.colAnzeige.Width = 50;
            // 
            // colComment
            // 
            this.colComment.FillWeight = 50F;
            this.colComment.HeaderText = "Einheit";
            this.colComment.Name = "colComment";
            this.colComment.ReadOnly = true;
            this.colComment.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.colComment.Visible = false;
            this.colComment.Width = 50;
            // 
            // colTerm
            // 
            this.colTerm.HeaderText = "Bauteil";
            this.colTerm.Name = "colTerm";
            this.colTerm.Visible = false;
            // 
            // FormParameterBrowser
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.ClientSize = new System.Drawing.Size(294, 300);
            this.Controls.Add(this.splitContainer1);
            this.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(96)))), ((int)(((byte)(95)))), ((int)(((byte)(94)))));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "FormParameterBrowser";
            this.Text = "Parameterliste";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmForm1_FormClosing);
            this.Load += new System.EventHandler(this.frmForm1_Load);
            this.Resize += new System.EventHandler(this.frmForm1_Resize);
            ((System.ComponentModel.ISupportInitialize)(this.parameterGrid)).EndInit();
            this.contextMenuStrip1.ResumeLayout(false);
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel2.ResumeLayout(false);
            this.splitContainer1.Panel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).EndInit();
            this.splitContainer1.ResumeLayout(false);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            this.flpButtons.ResumeLayout(false);
            this.ResumeLayout(false);

        }

    }
}
