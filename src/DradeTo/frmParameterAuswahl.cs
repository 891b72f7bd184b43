/*
 * Lets the user pick which default parameters make up a new parameter standard. The caller builds
 * the form with the Inventor application and the current standard, then calls the ShowDialog(out)
 * overload. That overload fills one grid row per parameter, ticks those marked IstStandard and
 * shows the form modally. On OK it builds a fresh Parameterstandard from the ticked rows.
 */
using System;
using System.Windows.Forms;
using DradeTo.Lib;

namespace DradeTo
{
    /// <summary>
    /// Auswahl der Parameter, die in den Parameterstandard übernommen werden
    /// </summary>
    public class frmParameterAuswahl : Form
    {
        private Inventor.Application fInventorApp;
        private Parameterstandard fParameter;
        private DataGridView dgvAuswahl;
        private DataGridViewCheckBoxColumn colAuswahl;
        private DataGridViewTextBoxColumn colName;
        private DataGridViewTextBoxColumn colWert;
        private DataGridViewTextBoxColumn colEinheit;
        private DataGridViewTextBoxColumn colKommentar;
        private FlowLayoutPanel flpButtons;
        private Button btnOk;
        private Button btnAbbrechen;

        public frmParameterAuswahl(Inventor.Application inventorApp, Parameterstandard parameter)
        {
            InitializeComponent();
            fInventorApp = inventorApp;
            fParameter = parameter;
        }

        /// <summary>
        /// zeigt die Parameter, angehakt sind die des bisherigen Standards; OK liefert die angehakten als neuen Standard
        /// </summary>
        public DialogResult ShowDialog(out Parameterstandard standard)
        {
            Inventor.UnitsOfMeasure uom = fInventorApp.UnitsOfMeasure;

            foreach (VorgabeParameter parameter in fParameter)
            {
                string wert = parameter.Vorgabewert is double zahl ? uom.GetStringFromValue(zahl, parameter.Einheit) : Convert.ToString(parameter.Vorgabewert);

                // The cell values follow the column order set in InitializeComponent: check, name,
                // value, unit, comment. The Tag keeps the parameter object itself, so the OK
                // branch adds the original parameter rather than something rebuilt from the
                // displayed text.
                int index = dgvAuswahl.Rows.Add(parameter.IstStandard, parameter.Name, wert, parameter.Einheit, parameter.Kommentar);
                dgvAuswahl.Rows[index].Tag = parameter;
            }

            // standard stays null on Cancel or any result other than OK, so callers must check the
            // returned DialogResult before using it.
            standard = null;

            DialogResult ergebnis = base.ShowDialog();

            if (ergebnis == DialogResult.OK)
            {
                standard = new Parameterstandard(fInventorApp);

                foreach (DataGridViewRow row in dgvAuswahl.Rows)
                {
                    if ((bool)row.Cells[0].Value)
                    {
                        standard.Add((VorgabeParameter)row.Tag);
                    }
                }
            }

            return ergebnis;
        }

        private void InitializeComponent()
        {
            this.dgvAuswahl = new DataGridView();
            this.colAuswahl = new DataGridViewCheckBoxColumn();
            this.colName = new DataGridViewTextBoxColumn();
            this.colWert = new DataGridViewTextBoxColumn();
            this.colEinheit = new DataGridViewTextBoxColumn();
            this.colKommentar = new DataGridViewTextBoxColumn();
            this.flpButtons = new FlowLayoutPanel();
            this.btnOk = new Button();
            this.btnAbbrechen = new Button();
            ((System.ComponentModel.ISupportInitialize)(this.dgvAuswahl)).BeginInit();
            this.flpButtons.SuspendLayout();
            this.SuspendLayout();
            // 
            // dgvAuswahl
            // 
            this.dgvAuswahl.AllowUserToAddRows = false;
            this.dgvAuswahl.AllowUserToDeleteRows = false;
            this.dgvAuswahl.BackgroundColor = System.Drawing.SystemColors.Window;
            this.dgvAuswahl.Columns.AddRange(new DataGridViewColumn[] { this.colAuswahl, this.colName, this.colWert, this.colEinheit, this.colKommentar });
            this.dgvAuswahl.Dock = DockStyle.Fill;
            this.dgvAuswahl.Name = "dgvAuswahl";
            this.dgvAuswahl.RowHeadersVisible = false;
            // 
            // colAuswahl
            // 
            this.colAuswahl.HeaderText = "Übernehmen";
            this.colAuswahl.Name = "colAuswahl";
            this.colAuswahl.Width = 80;
            // 
            // colName
            // 
            this.colName.HeaderText = StringResources.Lookup(32976);
            this.colName.Name = "colName";
            this.colName.ReadOnly = true;
            // 
            // colWert
            // 
            this.colWert.HeaderText = StringResources.Lookup(32966);
            this.colWert.Name = "colWert";
            this.colWert.ReadOnly = true;
            // 
            // colEinheit
            // 
            this.colEinheit.HeaderText = StringResources.Lookup(44166);
            this.colEinheit.Name = "colEinheit";
            this.colEinheit.ReadOnly = true;
            this.colEinheit.Width = 60;
            // 
            // colKommentar
            // 
            this.colKommentar.HeaderText = StringResources.Lookup(33021);
            this.colKommentar.Name = "colKommentar";
            this.colKommentar.ReadOnly = true;
            // 
            // flpButtons
            // 
            this.flpButtons.AutoSize = true;
            this.flpButtons.Controls.Add(this.btnAbbrechen);
            this.flpButtons.Controls.Add(this.btnOk);
            this.flpButtons.Dock = DockStyle.Bottom;
            this.flpButtons.FlowDirection = FlowDirection.RightToLeft;
            this.flpButtons.Name = "flpButtons";
            // 
            // btnOk
            // 
            this.btnOk.DialogResult = DialogResult.OK;
            this.btnOk.Name = "btnOk";
            this.btnOk.Text = StringResources.Lookup(33507);
            // 
            // btnAbbrechen
            // 
            this.btnAbbrechen.DialogResult = DialogResult.Cancel;
            this.btnAbbrechen.Name = "btnAbbrechen";
            this.btnAbbrechen.Text = StringResources.Lookup(33421);
            // 
            // frmParameterAuswahl
            // 
            this.AcceptButton = this.btnOk;
            this.CancelButton = this.btnAbbrechen;
            this.ClientSize = new System.Drawing.Size(520, 360);
            this.Controls.Add(this.dgvAuswahl);
            this.Controls.Add(this.flpButtons);
            this.Font = new System.Drawing.Font(StringResources.Lookup(44928), 8.25F);
            this.Name = "frmParameterAuswahl";
            this.ShowIcon = false;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "Parameter für den Standard auswählen";
            ((System.ComponentModel.ISupportInitialize)(this.dgvAuswahl)).EndInit();
            this.flpButtons.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
