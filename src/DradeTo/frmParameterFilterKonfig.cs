/*
 * Dialog for editing named parameter filters, each a DataTable whose first column lists parameter
 * names, kept together in one DataSet stored in the Tag of filterComboBox. On load the DataSet's
 * table names fill the combo, the last used filter is bound to the grid, and the list box offers
 * the valid parameters of the given document plus names already in that filter. Selecting a combo
 * entry saves the choice to settings and rebinds the grid; adding, copying, removing, and Excel
 * import and export all work on the same Tag DataSet. OK removes blank rows, writes the DataSet to
 * the XML filter file and exposes it as DataSetResult.
 */
using Syncfusion.XlsIO;
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Data;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace DradeTo
{
    public class frmParameterFilterKonfig : Form
    {
        #region Variablenfelder

        /// <summary>
        /// Host application; its main window handle becomes the owner of this form, and its Left
        /// and Top give the fallback position.
        /// </summary>
        private Inventor.Application fInventorApp;
        /// <summary>
        /// Document whose parameters fill the list box on load.
        /// </summary>
        private Inventor.Document fDokument;

        /// <summary>
        /// Set by the OK handler to the same DataSet object that sits in the combo's Tag, not a
        /// copy, so callers see every edit made in the dialog.
        /// </summary>
        public DataSet DataSetResult;
        // Windows-Parent für Topmost-Verhalten
        [DllImport("user32.dll", EntryPoint = "SetWindowLong")]
        public static extern IntPtr SetWindowLong(IntPtr hWnd, int nIndex, int dwNewLong);
        /// <summary>
        /// Index for SetWindowLong that sets the owner window, so this borderless form stays above
        /// the host window.
        /// </summary>
        public static readonly int GWL_HWNDPARENT = -8;

        // WM Nachrichten für Resize etc.
        private const Int32 WM_NCHITTEST = 0x0084;

        // Ergebnis NCHitTest Resize etc.
        private const int HTLEFT = 10;
        /// <summary>
        /// Hit-test codes returned from WndProc; Windows reads them as resize edges and corners,
        /// which a form with FormBorderStyle None would not have otherwise.
        /// </summary>
        private const int HTRIGHT = 11;
        private const int HTTOP = 12;
        private const int HTTOPLEFT = 13;
        private const int HTTOPRIGHT = 14;
        private const int HTBOTTOM = 15;
        private const int HTBOTTOMLEFT = 16;
        private const int HTBOTTOMRIGHT = 17;

        // Formverlegen
        bool fVerschiebungAktiv;
        /// <summary>
        /// Mouse position at the start of a drag, in client coordinates of the control that got
        /// MouseDown; used with the flag above it by the three _Form_Mouse handlers.
        /// </summary>
        Point fVerschiebungStart;

        #endregion

        #region Konstruktor

        /// <summary>
        /// The DataSet is stored only in filterComboBox.Tag, and every later handler reads it from
        /// there.
        /// </summary>
        public frmParameterFilterKonfig(Inventor.Application inventorApp, Inventor.Document docSelected, DataSet dataSet)
        {
            InitializeComponent();
            // Replaces the designer text of the version label with the version from the settings.
            lblVersion.Text = "DradeTo v" + Properties.Settings.Default.Version;
            // Must be set before Load, because LoadParameterTable reads the DataSet from this Tag.
            filterComboBox.Tag = dataSet;
            fInventorApp = inventorApp;
            fDokument = docSelected;
        }

        #endregion

        #region Fensterinitialisierungen

        /// <summary>
        /// Sets up window ownership, custom title bar events and position, binds the grid to the
        /// last used filter, then fills the list of available parameters. The grid is bound before
        /// the list box loop, so names from the current filter can be merged into the list.
        /// </summary>
        private void frmParameterFilterKonfig_Load(object sender, EventArgs e)
        {
            // Fenster Setup
            SetWindowLong(this.Handle, GWL_HWNDPARENT, fInventorApp.MainFrameHWND);
            // With no border, the 4-pixel padding below lets this back colour show as a frame
            // around the panels.
            this.AutoScaleMode = AutoScaleMode.Dpi;
            // Fensterdarstellung
            this.BackColor = Color.FromArgb(242, 197, 106);
            this.Padding = new Padding(4);

            btnMinimize.MouseEnter += new EventHandler(this.btnMinimize_MouseEnter);
            btnMinimize.MouseLeave += new EventHandler(this.btnMinimize_MouseLeave);
            btnClose.MouseEnter += new EventHandler(this.btnClose_MouseEnter);
            btnClose.MouseLeave += new EventHandler(this.btnClose_MouseLeave);
            // Fenstereigenschaften Verschiebbarkeit
            pnlTopForm.MouseDown += new MouseEventHandler(this._Form_MouseDown);
            pnlTopForm.MouseUp += new MouseEventHandler(this._Form_MouseUp);
            pnlTopForm.MouseMove += new MouseEventHandler(this._Form_MouseMove);
            lblTopFormText.MouseDown += new MouseEventHandler(this._Form_MouseDown);
            lblTopFormText.MouseUp += new MouseEventHandler(this._Form_MouseUp);
            lblTopFormText.MouseMove += new MouseEventHandler(this._Form_MouseMove);
            // Buttonstyle
            btnMinimize.Click += new EventHandler(this.btnMinimize_Click);
            btnClose.Click += new EventHandler(this.btnClose_Click);
            lnkHilfe.Click += new EventHandler(this.lnkHilfe_Click);

            // Positionieren Sie das Fenster.
            Point pos = Properties.Settings.Default.LetztePosFilterKonfig;
            // The saved position is used only if it lies inside the working area of some screen;
            // otherwise the form opens 100 pixels right of and below the host window's top-left
            // corner, for example host at (0,0) gives (100,100).
            bool posGefunden = false;
            Screen[] screens = Screen.AllScreens;
            for (int i = 0; i < screens.Length; i++)
            {
                Rectangle workingArea = screens[i].WorkingArea;
                if (workingArea.Contains(pos))
                {
                    posGefunden = true;
                    break;
                }
            }
            if (!posGefunden)
                pos = new Point(fInventorApp.Left + 100, fInventorApp.Top + 100);
            this.Location = pos;
            this.MinimumSize = new Size(521, 504);
            // Size comes from the settings written in FormClosing.
            this.Size = Properties.Settings.Default.LetzteSizeFilterKonfig;
            this.MinimumSize = new Size(640, 480);
            // Setting SelectedIndex inside LoadParameterTable already raises SelectedIndexChanged,
            // which binds the grid; the returned table is then assigned again.
            dgvParameter.DataSource = LoadParameterTable(filterComboBox, Properties.Settings.Default.Parameterfilter);
            btnOk.Enabled = true; // unter .NET gibt RowsAdded beim Binden OK frei, Mono meldet gebundene Zeilen nicht
            if (fInventorApp.ActiveEditDocument == null)
                return;
            // If no Parameters object comes back, the list box stays empty but the grid keeps the
            // bound filter.
            Inventor.Parameters parameters = Lib.ParameterHandling.GetParametersObject(fDokument);
            if (parameters != null)
            {
                foreach (Inventor.Parameter parameter in parameters)
                {
                    if (Lib.ParameterHandling.ParameterTypGültig(parameter))
                        lbxParameter.Items.Add(parameter.Name);
                }
                // Names that are in the filter but not in the document are added too, so every
                // entry of the filter also appears in the list box, which sorts its items.
                if (dgvParameter.Rows.Count > 0)
                {
                    // Menge an UserParameter zum Hinzufügen filtern
                    foreach (DataGridViewRow row in dgvParameter.Rows)
                    {
                        // Temp-Zeile beim Hinzufügen NICHT berücksichtigen!
                        if (!row.IsNewRow)
                        {
                            // Column 0 is the parameter name; DBNull or another type gives null
                            // here and is skipped.
                            string parameterName = row.Cells[0].Value as string;
                            if (parameterName != null && !lbxParameter.Items.Contains(parameterName))
                            {
                                lbxParameter.Items.Add(parameterName);
                            }
                        }
                    }
                }
            }
        }

        // WndProc allgemein
        protected override void WndProc(ref Message m)
        {
            // The base result is kept unless the cursor lies within 5 pixels of an edge, so clicks
            // inside the client area behave normally.
            base.WndProc(ref m);

            if (m.Msg == WM_NCHITTEST)
            {
                // LParam holds screen coordinates, x in the low 16 bits and y in the high 16 bits;
                // the short cast keeps negative values on monitors left of or above the primary
                // one, e.g. low word 0xFFF6 becomes x = -10.
                Point vLocation = new Point((short)((long)m.LParam & 0xFFFF), (short)((long)m.LParam >> 16 & 0xFFFF));
                vLocation = this.PointToClient(vLocation);

                // Corners are tested before plain edges, so a point within 5 pixels of both the
                // left and top edges gives HTTOPLEFT rather than HTLEFT.
                if (vLocation.X <= 5)
                {
                    if (vLocation.Y <= 5)
                        m.Result = (IntPtr)HTTOPLEFT;
                    else if (vLocation.Y >= ClientSize.Height - 5)
                        m.Result = (IntPtr)HTBOTTOMLEFT;
                    else
                        m.Result = (IntPtr)HTLEFT;
                }
                else if (vLocation.X >= ClientSize.Width - 5)
                {
                    if (vLocation.Y <= 5)
                        m.Result = (IntPtr)HTTOPRIGHT;
                    else if (vLocation.Y >= ClientSize.Height - 5)
                        m.Result = (IntPtr)HTBOTTOMRIGHT;
                    else
                        m.Result = (IntPtr)HTRIGHT;
                }
                else if (vLocation.Y <= 5)
                {
                    m.Result = (IntPtr)HTTOP;
                }
                else if (vLocation.Y >= ClientSize.Height - 5)
                {
                    m.Result = (IntPtr)HTBOTTOM;
                }
            }
        }


        #endregion

        #region Formbewegungen

        /// <summary>
        /// Shared by the top panel and the title label, so either one can drag the form.
        /// </summary>
        private void _Form_MouseDown(object sender, MouseEventArgs e)
        {
            fVerschiebungAktiv = true;
            fVerschiebungStart = e.Location;
        }

        private void _Form_MouseMove(object sender, MouseEventArgs e)
        {
            if (fVerschiebungAktiv)
            {
                // Moves the form by the distance the mouse has travelled since MouseDown: start
                // (10,5) and current (30,15) shift the form by (+20,+10). After the move the
                // pointer is back at the start point relative to the control, so the next move
                // measures a fresh offset.
                this.Location = new Point((this.Location.X - fVerschiebungStart.X) + e.X, (this.Location.Y - fVerschiebungStart.Y) + e.Y);
                this.Update();
            }
        }

        private void _Form_MouseUp(object sender, MouseEventArgs e)
        {
            // Ends dragging; without this, MouseMove would keep moving the form.
            fVerschiebungAktiv = false;
        }

        private void btnMinimize_MouseEnter(object sender, EventArgs e)
        {
            btnMinimize.BackColor = SystemColors.GradientActiveCaption;
            btnMinimize.ForeColor = Color.DarkRed;
        }

        private void btnMinimize_MouseLeave(object sender, EventArgs e)
        {
            btnMinimize.BackColor = SystemColors.Control;
            btnMinimize.ForeColor = SystemColors.ControlText;
        }

        /// <summary>
        /// Needed because the form has no system title bar with a minimize box.
        /// </summary>
        private void btnMinimize_Click(object sender, EventArgs e)
        {
            this.WindowState = FormWindowState.Minimized;
        }

        private void btnClose_MouseEnter(object sender, EventArgs e)
        {
            btnClose.ForeColor = Color.White;
            btnClose.BackColor = Color.DarkRed;
        }

        private void btnClose_MouseLeave(object sender, EventArgs e)
        {
            btnClose.ForeColor = SystemColors.ControlText;
            btnClose.BackColor = SystemColors.Control;
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            // btnClose also carries DialogResult.Cancel from the designer, so a modal caller sees
            // Cancel.
            this.Close();
        }

        private void lnkHilfe_Click(object sender, EventArgs e)
        {
            Lib.Browser.Öffnen("https://wiki.example/parameterbrowser/Allgemein");
        }

        #endregion

        #region Buttons-Input

        private void btnSavePFaddNew_Click(object sender, EventArgs e)
        {
            // Only shows the naming panel; the filter is created in PFSave_Click.
            panelAddNewPF.Visible = true;
        }

        private void btnAdNewPFCancel_Click(object sender, EventArgs e)
        {
            panelAddNewPF.Visible = false;
        }

        #endregion

        #region Aktionsbuttons


        /// <summary>
        /// Deletes the selected filter from both the combo items and the DataSet, matching them by
        /// name. The first entry cannot be deleted, which keeps at least one filter for the reset
        /// to index 0 below.
        /// </summary>
        private void BtnSavePFRemove_Click(object sender, EventArgs e)
        {
            DataSet dataSet = (DataSet)filterComboBox.Tag;
            if (filterComboBox.SelectedIndex == 0)
            {
                MessageBox.Show(this, Properties.Strings.FilterNotDeletable, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            string selectedIndexValue = filterComboBox.SelectedItem.ToString();
            // Removing the selected item clears the selection; the table is removed after it using
            // the saved name.
            this.filterComboBox.Items.Remove(filterComboBox.SelectedItem);
            dataSet.Tables.Remove(selectedIndexValue);
            // Raises SelectedIndexChanged, which rebinds the grid to the first filter and stores
            // it in the settings.
            filterComboBox.SelectedIndex = 0;
        }

        private void tbxAdNewPFName_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                // Enter runs the same code as the save button (PFSave_Click).
                btnAdNewPFSave.PerformClick();
            }
            else if (e.KeyCode == Keys.Escape)
            {
                panelAddNewPF.Visible = false;
            }
        }

        /// <summary>
        /// Creates a new filter as a copy of the selected one under the typed name, or selects the
        /// existing filter if the name is already in the combo. Blank or whitespace-only names do
        /// nothing and leave the panel open.
        /// </summary>
        private void PFSave_Click(object sender, EventArgs e)
        {
            DataSet dataSet = (DataSet)filterComboBox.Tag;
            if (!string.IsNullOrWhiteSpace(tbxAdNewPFName.Text))
            {
                // PrüfenNamenskonflikt
                if (!filterComboBox.Items.Contains(tbxAdNewPFName.Text))
                {
                    // hinzufügen
                    filterComboBox.Items.Add(tbxAdNewPFName.Text);
                    // Adding an item does not change the selection, so SelectedItem still names
                    // the source filter here; the copy takes both its columns and its rows.
                    DataTable dataTableTemp = dataSet.Tables[filterComboBox.SelectedItem.ToString()].Copy();
                    dataTableTemp.TableName = tbxAdNewPFName.Text;
                    dataSet.Tables.Add(dataTableTemp);
                }
                // Selecting the new name raises SelectedIndexChanged, which binds the grid to the
                // copied table.
                filterComboBox.SelectedItem = tbxAdNewPFName.Text;
                panelAddNewPF.Visible = false;
            }
        }

        #endregion

        #region Combo Register

        /// <summary>
        /// Saves the selected filter name to the settings at once, so it is restored on the next
        /// open even if the dialog is cancelled.
        /// </summary>
        private void filterComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (filterComboBox.SelectedItem == null) return; // Mono meldet auch das Entfernen des gewählten Eintrags, .NET nicht
            Properties.Settings.Default.Parameterfilter = filterComboBox.SelectedItem.ToString();
            Properties.Settings.Default.Save();
            // Combo items and DataSet tables are matched by name, so both must stay in step.
            dgvParameter.DataSource = ((DataSet)filterComboBox.Tag).Tables[filterComboBox.SelectedItem.ToString()];
        }

        #endregion

        #region XLS

        /// <summary>
        /// Writes every table of the Tag DataSet to an Excel file, one worksheet per filter, named
        /// after the table.
        /// </summary>
        private void btnSavePFExport_Click(object sender, EventArgs e)
        {
            DataSet dataSet = filterComboBox.Tag as DataSet;
            if (dataSet != null)
            {
                try
                {

                    SaveFileDialog saveFileDialog = new SaveFileDialog();
                    saveFileDialog.Filter = Properties.Strings.ExcelExportFilter;
                    saveFileDialog.Title = Properties.Strings.ExcelExportTitle;
                    if (saveFileDialog.ShowDialog(this) == DialogResult.OK)
                    {
                        // Initialize XlsIO instance
                        using (ExcelEngine excelEngine = new ExcelEngine())
                        {
                            try
                            {
                                IApplication application = excelEngine.Excel;
                                // Excel2016 makes SaveAs write the xlsx format.
                                application.DefaultVersion = ExcelVersion.Excel2016;
                                // Create the workbook with data
                                IWorkbook workbook = application.Workbooks.Create(dataSet.Tables.Count);
                                for (int i = 0; i < dataSet.Tables.Count; i++)
                                {
                                    DataTable dataTableToExport = dataSet.Tables[i];
                                    IWorksheet worksheet = workbook.Worksheets[i];
                                    worksheet.Name = dataTableToExport.TableName;
                                    // With column names on, row 1 holds the headers and data
                                    // starts in row 2, the layout the import reads back.
                                    worksheet.ImportDataTable(dataTableToExport, true, 1, 1);
                                    worksheet.UsedRange.AutofitColumns();
                                }
                                // Save the XLSX file
                                workbook.SaveAs(saveFileDialog.FileName);
                                workbook.Close();
                            }
                            catch (Exception ex)
                            {
                                // Errors while building or saving the workbook are shown here and
                                // do not reach the outer catch.
                                Syncfusion.Windows.Forms.MessageBoxAdv.Show(ex.Message);
                            }
                        }
                    }
                }
                catch (Exception ex)
                {
                    MessageBox.Show(this, ex.ToString(), Properties.Strings.ExcelExportTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
        }

        /// <summary>
        /// Import Parameterfilterfile aus Excel
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnSavePFImport_Click(object sender, EventArgs e)
        {
            // Reads each worksheet of the chosen file into a table and swaps the whole new DataSet
            // in place of the current one.
            try
            {
                OpenFileDialog openFileDialog = new OpenFileDialog();
                openFileDialog.Filter = Properties.Strings.ExcelExportFilter;
                openFileDialog.Title = Properties.Strings.ExcelImportTitle;
                if (openFileDialog.ShowDialog(this) == DialogResult.OK)
                {
                    DataSet dataSet = new DataSet();
                    using (ExcelEngine excelEngine = new ExcelEngine())
                    {
                        try
                        {
                            using FileStream fileStreamPath = new FileStream(openFileDialog.FileName, FileMode.Open, FileAccess.Read);
                            IWorkbook workbook = excelEngine.Excel.Workbooks.Open(fileStreamPath);
                            foreach (IWorksheet worksheet in workbook.Worksheets)
                            {
                                // ColumnNames takes the first row of the used range as column
                                // headers, matching the export layout.
                                DataTable dataTablePF = worksheet.ExportDataTable(worksheet.UsedRange, ExcelExportDataTableOptions.ColumnNames);
                                dataSet.Tables.Add(dataTablePF);
                            }
                            workbook.Close();
                            fileStreamPath.Close();
                        }
                        catch (Exception ex)
                        {
                            Syncfusion.Windows.Forms.MessageBoxAdv.Show(ex.Message);
                            // On a read error the current DataSet and combo are left untouched.
                            return;
                        }
                    }
                    // The previous filters are dropped here; nothing reaches the XML file until OK
                    // is pressed.
                    filterComboBox.Tag = dataSet;
                    filterComboBox.Items.Clear();
                    // Refills the combo and selects the last used filter or the first one; the
                    // selection change rebinds the grid, so the return value is not needed.
                    LoadParameterTable(filterComboBox, Properties.Settings.Default.Parameterfilter);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(this, ex.ToString(), Properties.Strings.ExcelImportTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        #endregion

        #region XML

        /// <summary>
        /// XML-Datei als DataSet importieren.
        /// </summary>
        /// <returns></returns>
        public static DataSet XmlImport()
        {
            // Loads all filters from the XML file; if the file is missing or yields no tables, it
            // returns a DataSet holding one template table with a single string column as primary
            // key.
            DataSet dataSet = new DataSet();
            try
            {
                if (System.IO.File.Exists(Lib.Configuration.ParamFilterDatei))
                    dataSet.ReadXml(Lib.Configuration.ParamFilterDatei);
            }
            catch
            {
                // After a read error the method continues, so the template fallback below still
                // applies when no table was read.
                MessageBox.Show(Properties.Strings.XMLImportTitle + Lib.Configuration.ParamFilterDatei + Properties.Strings.XMLDatenErrTitel, Properties.Strings.MasterFilterName, MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            if (dataSet.Tables.Count == 0)
            {// Import Standard Parameterfilter
                dataSet = new DataSet(Properties.Strings.MasterFilterName);
                DataTable dataTable = new DataTable(Properties.Strings.TemplateFilterName);
                dataTable.Columns.Add(Properties.Strings.TColname, typeof(string));
                dataTable.PrimaryKey = new DataColumn[] { dataTable.Columns[0] };
                dataSet.Tables.Add(dataTable);
            }
            return dataSet;
        }

        /// <summary>
        /// IgnoreSchema writes only the data, so column types and primary keys are not stored and
        /// XmlImport infers them on reload.
        /// </summary>
        public static void XmlExport(DataSet ds)
        {
            try
            {
                ds.WriteXml(Lib.Configuration.ParamFilterDatei, XmlWriteMode.IgnoreSchema);
            }
            catch
            {
                MessageBox.Show(Properties.Strings.XMLExportTitle + Lib.Configuration.ParamFilterDatei + Properties.Strings.XMLDatenErrTitel, Properties.Strings.MasterFilterName, MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        /// <summary>
        /// Fills the combo with the table names in DataSet order and selects the remembered filter
        /// if a table of that name exists, else the first entry. Returns the selected table, or
        /// null when the Tag holds no DataSet.
        /// </summary>
        internal static DataTable LoadParameterTable(ComboBox cbxParameterFilter, string LastSelectedFilter)
        {
            DataSet dataSet = cbxParameterFilter.Tag as DataSet;
            DataTable dt = null;
            if (dataSet != null)
            {
                foreach (DataTable item in dataSet.Tables)
                {
                    cbxParameterFilter.Items.Add(item.TableName);
                }
                if (!string.IsNullOrEmpty(LastSelectedFilter) && dataSet.Tables.Contains(LastSelectedFilter))
                {
                    // FindStringExact finds the item with the same text, so the selected index
                    // matches the table found above.
                    cbxParameterFilter.SelectedIndex = cbxParameterFilter.FindStringExact(LastSelectedFilter);
                }
                else if (cbxParameterFilter.Items.Count > 0)
                {
                    cbxParameterFilter.SelectedIndex = 0;
                }
                // Items are table names, so this looks the selected table up by name.
                dt = dataSet.Tables[cbxParameterFilter.SelectedItem.ToString()];
            }
            return dt;
        }


        /// <summary>
        /// Adds the list box selection as a new row of the bound filter unless a row with that name
        /// exists already.
        /// </summary>
        private void btnAddPF_Click(object sender, EventArgs e)
        {
            string newName = lbxParameter.SelectedItem?.ToString();
            DataTable dataTable = null;
            if (lbxParameter.SelectedItem != null)
            {
                dataTable = (DataTable)dgvParameter.DataSource;
                // Set on every add because tables read back from XML or Excel carry no primary
                // key, and Rows.Find needs one.
                dataTable.PrimaryKey = new DataColumn[] { dataTable.Columns[0] };
                if (dataTable.Rows.Find(newName) == null)
                {
                    dataTable.Rows.Add(new object[] { newName });
                    // Mono zeigt die Zeile in einem leer gebundenen Grid erst, wenn dessen angefangene leere Zeile verworfen und neu gebunden ist
                    ((CurrencyManager)BindingContext[dataTable]).CancelCurrentEdit();
                    // Clearing and reassigning DataSource forces the grid to rebuild its rows from
                    // the table.
                    dgvParameter.DataSource = null;
                    dgvParameter.DataSource = dataTable;
                }
            }
        }

        private void lbxParameter_DoubleClick(object sender, EventArgs e)
        {
            // Double-click takes the same path as the add button (btnAddPF_Click).
            btnSavePFAdd.PerformClick();
        }

        private void frmParameterFilterKonfig_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Read back in the Load handler to restore position and size.
            Properties.Settings.Default.LetztePosFilterKonfig = this.Location;
            Properties.Settings.Default.LetzteSizeFilterKonfig = this.Size;
            Properties.Settings.Default.Save();
        }

        /// <summary>
        /// OK is enabled once the grid reports rows.
        /// </summary>
        private void dgvParameter_RowsAdded(object sender, DataGridViewRowsAddedEventArgs e)
        {
            btnOk.Enabled = true;
        }

        /// <summary>
        /// Combobox-Inhalte ins DataSetExport schreiben
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnSave_Click(object sender, EventArgs e)
        {
            // Cleans and saves all filters, then returns OK to the caller.
            DataSet dataSet = filterComboBox.Tag as DataSet;
            if (dataSet != null)
            {
                // Ergebnis-Dataset
                DataSetResult = dataSet;
                foreach (DataTable item in dataSet.Tables)
                {
                    List<DataRow> toRemove = new List<DataRow>();
                    foreach (DataRow row in item.Rows)
                    {
                        // Rows whose name cell is DBNull or empty are collected first and removed
                        // afterwards, because removing rows from item.Rows while enumerating it
                        // would throw.
                        if (row[0] is DBNull || (string)row[0] == string.Empty)
                        {
                            toRemove.Add(row);
                        }
                    }
                    foreach (DataRow row in toRemove)
                    {
                        item.Rows.Remove(row);
                    }
                }
                // The whole DataSet, every filter included, is written back to the filter file.
                XmlExport(dataSet);
            }
            // Setting DialogResult on a modal form closes it; this also happens when the Tag holds
            // no DataSet.
            DialogResult = DialogResult.OK;
        }


        private void btnCancel_Click(object sender, EventArgs e)
        {
            // Changes stay in the in-memory DataSet and are not written to the XML file.
            this.DialogResult = DialogResult.Cancel;
            this.Close();
        }
        private void lbxParameter_SelectedIndexChanged(object sender, EventArgs e)
        {

        }
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // components holds the tooltip created in InitializeComponent.
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        #endregion

        #region Vom Designer geerbt

        /// <summary>
        /// Designer layout: a top panel acting as title bar, a bottom panel with OK and cancel, and
        /// a table layout with the filter combo and its tool buttons, the available-parameter list,
        /// the add button and the filter grid. btnOk starts disabled and calls btnSave_Click; the
        /// form has no border, which is why WndProc and the drag handlers exist.
        /// </summary>
        void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.colorDialog = new System.Windows.Forms.ColorDialog();
            this.btnOk = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.btnSavePFImport = new System.Windows.Forms.Button();
            this.btnSavePFExport = new System.Windows.Forms.Button();
            this.btnSavePFRemove = new System.Windows.Forms.Button();
            this.btnSavePFaddNew = new System.Windows.Forms.Button();
            this.filterComboBox = new System.Windows.Forms.ComboBox();
            this.pnlTopForm = new System.Windows.Forms.Panel();
            this.lblVersion = new System.Windows.Forms.Label();
            this.btnMinimize = new System.Windows.Forms.Button();
            this.btnClose = new System.Windows.Forms.Button();
            this.lblTopFormText = new System.Windows.Forms.Label();
            this.lnkHilfe = new System.Windows.Forms.LinkLabel();
            this.pnlParameterFilter = new System.Windows.Forms.Panel();
            this.lblCopyright = new System.Windows.Forms.Label();
            this.formParent = new System.Windows.Forms.Panel();
            this.tlpFilterVerwaltungSeite = new System.Windows.Forms.TableLayoutPanel();
            this.lblSelectedParameterFilter = new System.Windows.Forms.Label();
            this.panelAddNewPF = new System.Windows.Forms.Panel();
            this.btnAdNewPFSave = new System.Windows.Forms.Button();
            this.tbxAdNewPFName = new System.Windows.Forms.TextBox();
            this.btnAdNewPFCancel = new System.Windows.Forms.Label();
            this.lblAdNewPF = new System.Windows.Forms.Label();
            this.lbxParameter = new System.Windows.Forms.ListBox();
            this.picDoubleClickHint = new System.Windows.Forms.PictureBox();
            this.btnSavePFAdd = new System.Windows.Forms.Button();
            this.dgvParameter = new System.Windows.Forms.DataGridView();
            this.lblAusgewaehlteParameter = new System.Windows.Forms.Label();
            this.lblVorhandeneParameter = new System.Windows.Forms.Label();
            this.flpPFAdd = new System.Windows.Forms.FlowLayoutPanel();
            this.pnlTopForm.SuspendLayout();
            this.pnlParameterFilter.SuspendLayout();
            this.formParent.SuspendLayout();
            this.tlpFilterVerwaltungSeite.SuspendLayout();
            this.panelAddNewPF.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picDoubleClickHint)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvParameter)).BeginInit();
            this.flpPFAdd.SuspendLayout();
            this.SuspendLayout();
            // 
            // btnOk
            // 
            this.btnOk.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnOk.Enabled = false;
            this.btnOk.Location = new System.Drawing.Point(472, 6);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new System.Drawing.Size(75, 23);
            this.btnOk.TabIndex = 2;
            this.btnOk.Text = "OK";
            this.btnOk.UseVisualStyleBackColor = true;
            this.btnOk.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCancel.Location = new System.Drawing.Point(553, 6);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 1;
            this.btnCancel.Text = "Abbrechen";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // btnSavePFImport
            // 
            this.btnSavePFImport.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnSavePFImport.Image = global::DradeTo.Properties.Resources.BitmapResource3;
            this.btnSavePFImport.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnSavePFImport.Location = new System.Drawing.Point(78, 0);
            this.btnSavePFImport.Margin = new System.Windows.Forms.Padding(0, 0, 3, 3);
            this.btnSavePFImport.Name = "btnSavePFImport";
            this.btnSavePFImport.Size = new System.Drawing.Size(23, 23);
            this.btnSavePFImport.TabIndex = 64;
            this.toolTip1.SetToolTip(this.btnSavePFImport, "Importieren */.xls-Datei");
            this.btnSavePFImport.UseVisualStyleBackColor = true;
            this.btnSavePFImport.Click += new System.EventHandler(this.btnSavePFImport_Click);
            // 
            // btnSavePFExport
            // 
            this.btnSavePFExport.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnSavePFExport.Image = global::DradeTo.Properties.Resources.BitmapResource20;
            this.btnSavePFExport.Location = new System.Drawing.Point(52, 0);
            this.btnSavePFExport.Margin = new System.Windows.Forms.Padding(0, 0, 3, 3);
            this.btnSavePFExport.Name = "btnSavePFExport";
            this.btnSavePFExport.Size = new System.Drawing.Size(23, 23);
            this.btnSavePFExport.TabIndex = 65;
            this.toolTip1.SetToolTip(this.btnSavePFExport, "Exportieren als .xls");
            this.btnSavePFExport.UseVisualStyleBackColor = true;
            this.btnSavePFExport.Click += new System.EventHandler(this.btnSavePFExport_Click);
            // 
            // btnSavePFRemove
            // 
            this.btnSavePFRemove.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnSavePFRemove.Image = global::DradeTo.Properties.Resources.BitmapResource14;
            this.btnSavePFRemove.Location = new System.Drawing.Point(26, 0);
            this.btnSavePFRemove.Margin = new System.Windows.Forms.Padding(0, 0, 3, 3);
            this.btnSavePFRemove.Name = "btnSavePFRemove";
            this.btnSavePFRemove.Size = new System.Drawing.Size(23, 23);
            this.btnSavePFRemove.TabIndex = 66;
            this.toolTip1.SetToolTip(this.btnSavePFRemove, "Aktuellen Parameterfilter entfernen");
            this.btnSavePFRemove.UseVisualStyleBackColor = true;
            this.btnSavePFRemove.Click += new System.EventHandler(this.BtnSavePFRemove_Click);
            // 
            // btnSavePFaddNew
            // 
            this.btnSavePFaddNew.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnSavePFaddNew.Image = global::DradeTo.Properties.Resources.BitmapResource18;
            this.btnSavePFaddNew.Location = new System.Drawing.Point(0, 0);
            this.btnSavePFaddNew.Margin = new System.Windows.Forms.Padding(0, 0, 3, 3);
            this.btnSavePFaddNew.Name = "btnSavePFaddNew";
            this.btnSavePFaddNew.Size = new System.Drawing.Size(23, 23);
            this.btnSavePFaddNew.TabIndex = 63;
            this.btnSavePFaddNew.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.toolTip1.SetToolTip(this.btnSavePFaddNew, "Parameterfilter hinzufügen");
            this.btnSavePFaddNew.UseVisualStyleBackColor = true;
            this.btnSavePFaddNew.Click += new System.EventHandler(this.btnSavePFaddNew_Click);
            // 
            // filterComboBox
            // 
            this.filterComboBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tlpFilterVerwaltungSeite.SetColumnSpan(this.filterComboBox, 2);
            this.filterComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.filterComboBox.ForeColor = System.Drawing.SystemColors.WindowText;
            this.filterComboBox.FormattingEnabled = true;
            this.filterComboBox.Location = new System.Drawing.Point(0, 43);
            this.filterComboBox.Margin = new System.Windows.Forms.Padding(0, 0, 3, 3);
            this.filterComboBox.Name = "cbxParameterFilter";
            this.filterComboBox.Size = new System.Drawing.Size(237, 21);
            this.filterComboBox.TabIndex = 62;
            this.toolTip1.SetToolTip(this.filterComboBox, "Wählen Sie ein Filter für den ParameterBrowser aus, der durch Sie hier angelegt u" +
        "nd befüllt werden kann.");
            this.filterComboBox.SelectedIndexChanged += new System.EventHandler(this.filterComboBox_SelectedIndexChanged);
            // 
            // pnlTopForm
            // 
            this.pnlTopForm.BackColor = System.Drawing.SystemColors.Control;
            this.pnlTopForm.Controls.Add(this.lblVersion);
            this.pnlTopForm.Controls.Add(this.btnMinimize);
            this.pnlTopForm.Controls.Add(this.btnClose);
            this.pnlTopForm.Controls.Add(this.lblTopFormText);
            this.pnlTopForm.Controls.Add(this.lnkHilfe);
            this.pnlTopForm.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlTopForm.Location = new System.Drawing.Point(0, 0);
            this.pnlTopForm.Name = "pnlTopForm";
            this.pnlTopForm.Size = new System.Drawing.Size(640, 69);
            this.pnlTopForm.TabIndex = 0;
            // 
            // lblVersion
            // 
            this.lblVersion.AutoSize = true;
            this.lblVersion.Location = new System.Drawing.Point(13, 43);
            this.lblVersion.Name = StringResources.Lookup(39946);
            this.lblVersion.Size = new System.Drawing.Size(104, 13);
            this.lblVersion.TabIndex = 1;
            this.lblVersion.Text = StringResources.Lookup(40898);
            // 
            // btnMinimize
            // 
            this.btnMinimize.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnMinimize.FlatAppearance.BorderSize = 0;
            this.btnMinimize.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnMinimize.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnMinimize.Location = new System.Drawing.Point(586, 3);
            this.btnMinimize.Name = StringResources.Lookup(40837);
            this.btnMinimize.Size = new System.Drawing.Size(24, 24);
            this.btnMinimize.TabIndex = 3;
            this.btnMinimize.Text = StringResources.Lookup(34093);
            this.btnMinimize.UseVisualStyleBackColor = true;
            // 
            // btnClose
            // 
            this.btnClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnClose.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnClose.FlatAppearance.BorderSize = 0;
            this.btnClose.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnClose.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnClose.Location = new System.Drawing.Point(613, 3);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(24, 24);
            this.btnClose.TabIndex = 4;
            this.btnClose.Text = "X";
            this.btnClose.UseVisualStyleBackColor = true;
            // 
            // lblTopFormText
            // 
            this.lblTopFormText.AutoSize = true;
            this.lblTopFormText.Font = new System.Drawing.Font("Segoe UI", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTopFormText.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(8)))), ((int)(((byte)(82)))), ((int)(((byte)(161)))));
            this.lblTopFormText.Location = new System.Drawing.Point(3, 9);
            this.lblTopFormText.Name = "lblTopFormText";
            this.lblTopFormText.Size = new System.Drawing.Size(291, 30);
            this.lblTopFormText.TabIndex = 0;
            this.lblTopFormText.Text = "Filterkonfiguration frmParameterFilter";
            // 
            // lnkHilfe
            // 
            this.lnkHilfe.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lnkHilfe.AutoSize = true;
            this.lnkHilfe.Location = new System.Drawing.Point(505, 43);
            this.lnkHilfe.Margin = new System.Windows.Forms.Padding(0);
            this.lnkHilfe.Name = "lnkHilfe";
            this.lnkHilfe.Size = new System.Drawing.Size(126, 13);
            this.lnkHilfe.TabIndex = 2;
            this.lnkHilfe.TabStop = true;
            this.lnkHilfe.Text = "Online Hilfe im Wiki";
            // 
            // pnlParameterFilter
            // 
            this.pnlParameterFilter.BackColor = System.Drawing.SystemColors.Control;
            this.pnlParameterFilter.Controls.Add(this.lblCopyright);
            this.pnlParameterFilter.Controls.Add(this.btnCancel);
            this.pnlParameterFilter.Controls.Add(this.btnOk);
            this.pnlParameterFilter.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlParameterFilter.Location = new System.Drawing.Point(0, 425);
            this.pnlParameterFilter.Name = "pnlParameterFilter";
            this.pnlParameterFilter.Size = new System.Drawing.Size(640, 55);
            this.pnlParameterFilter.TabIndex = 2;
            // 
            // lblCopyright
            // 
            this.lblCopyright.AutoSize = true;
            this.lblCopyright.Location = new System.Drawing.Point(9, 31);
            this.lblCopyright.Name = "lblCopyright";
            this.lblCopyright.Size = new System.Drawing.Size(38, 13);
            this.lblCopyright.TabIndex = 0;
            this.lblCopyright.Text = "© 2022";
            // 
            // formParent
            // 
            this.formParent.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.formParent.AutoScroll = true;
            this.formParent.BackColor = System.Drawing.SystemColors.Window;
            this.formParent.Controls.Add(this.tlpFilterVerwaltungSeite);
            this.formParent.Location = new System.Drawing.Point(1, 71);
            this.formParent.Name = "formParent";
            this.formParent.Size = new System.Drawing.Size(636, 351);
            this.formParent.TabIndex = 1;
            // 
            // tlpFilterVerwaltungSeite
            // 
            this.tlpFilterVerwaltungSeite.ColumnCount = 4;
            this.tlpFilterVerwaltungSeite.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 40F));
            this.tlpFilterVerwaltungSeite.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tlpFilterVerwaltungSeite.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 60F));
            this.tlpFilterVerwaltungSeite.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tlpFilterVerwaltungSeite.Controls.Add(this.lblSelectedParameterFilter, 0, 0);
            this.tlpFilterVerwaltungSeite.Controls.Add(this.panelAddNewPF, 2, 2);
            this.tlpFilterVerwaltungSeite.Controls.Add(this.lbxParameter, 0, 4);
            this.tlpFilterVerwaltungSeite.Controls.Add(this.picDoubleClickHint, 3, 0);
            this.tlpFilterVerwaltungSeite.Controls.Add(this.btnSavePFAdd, 1, 4);
            this.tlpFilterVerwaltungSeite.Controls.Add(this.dgvParameter, 2, 4);
            this.tlpFilterVerwaltungSeite.Controls.Add(this.filterComboBox, 0, 1);
            this.tlpFilterVerwaltungSeite.Controls.Add(this.lblAusgewaehlteParameter, 2, 3);
            this.tlpFilterVerwaltungSeite.Controls.Add(this.lblVorhandeneParameter, 0, 3);
            this.tlpFilterVerwaltungSeite.Controls.Add(this.flpPFAdd, 2, 1);
            this.tlpFilterVerwaltungSeite.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlpFilterVerwaltungSeite.Location = new System.Drawing.Point(0, 0);
            this.tlpFilterVerwaltungSeite.Name = "tlpFilterVerwaltungSeite";
            this.tlpFilterVerwaltungSeite.RowCount = 5;
            this.tlpFilterVerwaltungSeite.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tlpFilterVerwaltungSeite.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tlpFilterVerwaltungSeite.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tlpFilterVerwaltungSeite.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tlpFilterVerwaltungSeite.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpFilterVerwaltungSeite.Size = new System.Drawing.Size(636, 351);
            this.tlpFilterVerwaltungSeite.TabIndex = 73;
            // 
            // lblSelectedParameterFilter
            // 
            this.lblSelectedParameterFilter.AutoSize = true;
            this.tlpFilterVerwaltungSeite.SetColumnSpan(this.lblSelectedParameterFilter, 3);
            this.lblSelectedParameterFilter.Font = new System.Drawing.Font("Segoe UI", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSelectedParameterFilter.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(45)))), ((int)(((byte)(107)))), ((int)(((byte)(174)))));
            this.lblSelectedParameterFilter.Location = new System.Drawing.Point(3, 12);
            this.lblSelectedParameterFilter.Margin = new System.Windows.Forms.Padding(3, 12, 3, 6);
            this.lblSelectedParameterFilter.Name = "lblSelectedParameterFilter";
            this.lblSelectedParameterFilter.Size = new System.Drawing.Size(222, 25);
            this.lblSelectedParameterFilter.TabIndex = 54;
            this.lblSelectedParameterFilter.Text = "Ausgewählter Parameterfilter";
            // 
            // panelAddNewPF
            // 
            this.panelAddNewPF.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panelAddNewPF.Controls.Add(this.btnAdNewPFSave);
            this.panelAddNewPF.Controls.Add(this.tbxAdNewPFName);
            this.panelAddNewPF.Controls.Add(this.btnAdNewPFCancel);
            this.panelAddNewPF.Controls.Add(this.lblAdNewPF);
            this.panelAddNewPF.Location = new System.Drawing.Point(243, 72);
            this.panelAddNewPF.Name = "panelAddNewPF";
            this.panelAddNewPF.Size = new System.Drawing.Size(258, 73);
            this.panelAddNewPF.TabIndex = 67;
            this.panelAddNewPF.Tag = "";
            this.panelAddNewPF.Visible = false;
            // 
            // btnAdNewPFSave
            // 
            this.btnAdNewPFSave.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnAdNewPFSave.Image = global::DradeTo.Properties.Resources.BitmapResource16;
            this.btnAdNewPFSave.Location = new System.Drawing.Point(228, 36);
            this.btnAdNewPFSave.Name = "btnAdNewPFSave";
            this.btnAdNewPFSave.Size = new System.Drawing.Size(20, 23);
            this.btnAdNewPFSave.TabIndex = 3;
            this.btnAdNewPFSave.UseVisualStyleBackColor = true;
            this.btnAdNewPFSave.Click += new System.EventHandler(this.PFSave_Click);
            // 
            // tbxAdNewPFName
            // 
            this.tbxAdNewPFName.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tbxAdNewPFName.Location = new System.Drawing.Point(11, 37);
            this.tbxAdNewPFName.Name = "tbxAdNewPFName";
            this.tbxAdNewPFName.Size = new System.Drawing.Size(211, 22);
            this.tbxAdNewPFName.TabIndex = 2;
            this.tbxAdNewPFName.KeyUp += new System.Windows.Forms.KeyEventHandler(this.tbxAdNewPFName_KeyUp);
            // 
            // btnAdNewPFCancel
            // 
            this.btnAdNewPFCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnAdNewPFCancel.Font = new System.Drawing.Font(StringResources.Lookup(34794), 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnAdNewPFCancel.Location = new System.Drawing.Point(233, 4);
            this.btnAdNewPFCancel.Name = "btnAdNewPFCancel";
            this.btnAdNewPFCancel.Size = new System.Drawing.Size(20, 16);
            this.btnAdNewPFCancel.TabIndex = 1;
            this.btnAdNewPFCancel.Text = StringResources.Lookup(40522);
            this.btnAdNewPFCancel.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.btnAdNewPFCancel.Click += new System.EventHandler(this.btnAdNewPFCancel_Click);
            // 
            // lblAdNewPF
            // 
            this.lblAdNewPF.AutoSize = true;
            this.lblAdNewPF.Location = new System.Drawing.Point(8, 5);
            this.lblAdNewPF.Name = "lblAdNewPF";
            this.lblAdNewPF.Size = new System.Drawing.Size(167, 13);
            this.lblAdNewPF.TabIndex = 0;
            this.lblAdNewPF.Text = "Bitte einen neuen Parameterfilter anlegen!";
            // 
            // lbxParameter
            // 
            this.lbxParameter.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lbxParameter.FormattingEnabled = true;
            this.lbxParameter.ItemHeight = 13;
            this.lbxParameter.Location = new System.Drawing.Point(3, 171);
            this.lbxParameter.Name = "lbxParameter";
            this.lbxParameter.Size = new System.Drawing.Size(192, 173);
            this.lbxParameter.Sorted = true;
            this.lbxParameter.TabIndex = 69;
            this.lbxParameter.SelectedIndexChanged += new System.EventHandler(this.lbxParameter_SelectedIndexChanged);
            this.lbxParameter.DoubleClick += new System.EventHandler(this.lbxParameter_DoubleClick);
            // 
            // picDoubleClickHint
            // 
            this.picDoubleClickHint.Image = global::DradeTo.Properties.Resources.BitmapResource13;
            this.picDoubleClickHint.Location = new System.Drawing.Point(547, 3);
            this.picDoubleClickHint.Margin = new System.Windows.Forms.Padding(9, 3, 3, 3);
            this.picDoubleClickHint.Name = "picDoubleClickHint";
            this.tlpFilterVerwaltungSeite.SetRowSpan(this.picDoubleClickHint, 5);
            this.picDoubleClickHint.Size = new System.Drawing.Size(85, 133);
            this.picDoubleClickHint.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.picDoubleClickHint.TabIndex = 53;
            this.picDoubleClickHint.TabStop = false;
            // 
            // btnSavePFAdd
            // 
            this.btnSavePFAdd.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.btnSavePFAdd.Location = new System.Drawing.Point(201, 248);
            this.btnSavePFAdd.Name = "btnSavePFAdd";
            this.btnSavePFAdd.Size = new System.Drawing.Size(36, 23);
            this.btnSavePFAdd.TabIndex = 71;
            this.btnSavePFAdd.Text = StringResources.Lookup(39392);
            this.btnSavePFAdd.UseVisualStyleBackColor = true;
            this.btnSavePFAdd.Click += new System.EventHandler(this.btnAddPF_Click);
            // 
            // dgvParameter
            // 
            this.dgvParameter.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dgvParameter.BackgroundColor = System.Drawing.SystemColors.Window;
            this.dgvParameter.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvParameter.Location = new System.Drawing.Point(243, 171);
            this.dgvParameter.Name = "dgvParameter";
            this.dgvParameter.RowHeadersWidth = 26;
            this.dgvParameter.Size = new System.Drawing.Size(292, 177);
            this.dgvParameter.TabIndex = 70;
            this.dgvParameter.RowsAdded += new System.Windows.Forms.DataGridViewRowsAddedEventHandler(this.dgvParameter_RowsAdded);
            // 
            // lblAusgewaehlteParameter
            // 
            this.lblAusgewaehlteParameter.AutoSize = true;
            this.lblAusgewaehlteParameter.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblAusgewaehlteParameter.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(8)))), ((int)(((byte)(82)))), ((int)(((byte)(161)))));
            this.lblAusgewaehlteParameter.Location = new System.Drawing.Point(243, 148);
            this.lblAusgewaehlteParameter.Margin = new System.Windows.Forms.Padding(3, 0, 3, 3);
            this.lblAusgewaehlteParameter.Name = "lblAusgewaehlteParameter";
            this.lblAusgewaehlteParameter.Size = new System.Drawing.Size(160, 17);
            this.lblAusgewaehlteParameter.TabIndex = 72;
            this.lblAusgewaehlteParameter.Text = "Ausgewählte Parameter:";
            // 
            // lblVorhandeneParameter
            // 
            this.lblVorhandeneParameter.AutoSize = true;
            this.lblVorhandeneParameter.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblVorhandeneParameter.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(8)))), ((int)(((byte)(82)))), ((int)(((byte)(161)))));
            this.lblVorhandeneParameter.Location = new System.Drawing.Point(3, 148);
            this.lblVorhandeneParameter.Margin = new System.Windows.Forms.Padding(3, 0, 3, 3);
            this.lblVorhandeneParameter.Name = "lblVorhandeneParameter";
            this.lblVorhandeneParameter.Size = new System.Drawing.Size(158, 17);
            this.lblVorhandeneParameter.TabIndex = 72;
            this.lblVorhandeneParameter.Text = "Vorhandene Parameter";
            // 
            // flpPFAdd
            // 
            this.flpPFAdd.AutoSize = true;
            this.flpPFAdd.Controls.Add(this.btnSavePFaddNew);
            this.flpPFAdd.Controls.Add(this.btnSavePFRemove);
            this.flpPFAdd.Controls.Add(this.btnSavePFExport);
            this.flpPFAdd.Controls.Add(this.btnSavePFImport);
            this.flpPFAdd.Location = new System.Drawing.Point(240, 43);
            this.flpPFAdd.Margin = new System.Windows.Forms.Padding(0);
            this.flpPFAdd.Name = "flpPFAdd";
            this.flpPFAdd.Size = new System.Drawing.Size(104, 26);
            this.flpPFAdd.TabIndex = 55;
            // 
            // frmParameterFilterKonfig
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.ClientSize = new System.Drawing.Size(640, 480);
            this.Controls.Add(this.pnlParameterFilter);
            this.Controls.Add(this.pnlTopForm);
            this.Controls.Add(this.formParent);
            this.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(96)))), ((int)(((byte)(95)))), ((int)(((byte)(94)))));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmParameterFilterKonfig";
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Show;
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "Parameterfilterkonfiguration";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmParameterFilterKonfig_FormClosing);
            this.Load += new System.EventHandler(this.frmParameterFilterKonfig_Load);
            this.pnlTopForm.ResumeLayout(false);
            this.pnlTopForm.PerformLayout();
            this.pnlParameterFilter.ResumeLayout(false);
            this.pnlParameterFilter.PerformLayout();
            this.formParent.ResumeLayout(false);
            this.tlpFilterVerwaltungSeite.ResumeLayout(false);
            this.tlpFilterVerwaltungSeite.PerformLayout();
            this.panelAddNewPF.ResumeLayout(false);
            this.panelAddNewPF.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picDoubleClickHint)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvParameter)).EndInit();
            this.flpPFAdd.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        /// <summary>
        /// Owns components such as the tooltip and is freed in Dispose.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Panel pnlTopForm;
        private System.Windows.Forms.Label lblVersion;
        private System.Windows.Forms.Button btnMinimize;
        private System.Windows.Forms.Label lblTopFormText;
        private System.Windows.Forms.Button btnClose;
        private System.Windows.Forms.LinkLabel lnkHilfe;
        private System.Windows.Forms.ColorDialog colorDialog;
        private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.Button btnOk;
        private System.Windows.Forms.ToolTip toolTip1;
        private System.Windows.Forms.Panel pnlParameterFilter;
        private System.Windows.Forms.PictureBox picDoubleClickHint;
        private System.Windows.Forms.Panel formParent;
        private System.Windows.Forms.Label lblCopyright;
        private System.Windows.Forms.Panel panelAddNewPF;
        /// <summary>
        /// A label used as the close button of the naming panel; its Click hides the panel.
        /// </summary>
        private System.Windows.Forms.Label btnAdNewPFCancel;
        private System.Windows.Forms.Button btnSavePFRemove;
        private System.Windows.Forms.Button btnAdNewPFSave;
        private System.Windows.Forms.Button btnSavePFImport;
        private System.Windows.Forms.Button btnSavePFExport;
        private System.Windows.Forms.Button btnSavePFAdd;
        /// <summary>
        /// Internal, and its Tag carries the filter DataSet that every handler reads.
        /// </summary>
        internal System.Windows.Forms.ComboBox filterComboBox;
        private System.Windows.Forms.DataGridView dgvParameter;
        private System.Windows.Forms.ListBox lbxParameter;
        private System.Windows.Forms.Label lblSelectedParameterFilter;
        private System.Windows.Forms.Label lblVorhandeneParameter;
        private System.Windows.Forms.TableLayoutPanel tlpFilterVerwaltungSeite;
        private System.Windows.Forms.FlowLayoutPanel flpPFAdd;
        private System.Windows.Forms.Button btnSavePFaddNew;
        private System.Windows.Forms.Label lblAdNewPF;
        private System.Windows.Forms.TextBox tbxAdNewPFName;
        private System.Windows.Forms.Label lblAusgewaehlteParameter;
        #endregion
    }
}
