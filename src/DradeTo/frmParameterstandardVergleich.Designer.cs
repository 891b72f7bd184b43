namespace DradeTo;

partial class frmParameterstandardVergleich
{
    private System.ComponentModel.IContainer components;
    private System.Windows.Forms.ImageList imageList1;
    private Syncfusion.WinForms.Controls.SfButton btnAbbrechen;
    private Syncfusion.WinForms.Controls.SfButton btnKorrigieren;
    private System.Windows.Forms.PictureBox picInfo;
    private System.Windows.Forms.Label lblParamStatus;
    private System.Windows.Forms.Label lblParUngueltigeWert;
    private System.Windows.Forms.Label lblParOK;
    private System.Windows.Forms.DataGridView dgvAbweichungenUebersicht;
    private System.Windows.Forms.Label lblParUngenutzt;
    private System.Windows.Forms.DataGridViewCheckBoxColumn colKorrektur;
    private System.Windows.Forms.DataGridViewTextBoxColumn colParameterName;
    private System.Windows.Forms.DataGridViewTextBoxColumn colWert;
    private System.Windows.Forms.DataGridViewTextBoxColumn colVorgabewert;
    private System.Windows.Forms.DataGridViewCheckBoxColumn colSchluessel;
    private System.Windows.Forms.DataGridViewCheckBoxColumn colExport;
    private System.Windows.Forms.DataGridViewTextBoxColumn colEinheit;
    private System.Windows.Forms.DataGridViewTextBoxColumn colKommentar;
    private System.Windows.Forms.DataGridViewTextBoxColumn colMultipleValues;
    private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
    private System.Windows.Forms.Label lblHinweis;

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

    private void InitializeComponent()
    {
        this.components = new System.ComponentModel.Container();
        System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
        this.imageList1 = new System.Windows.Forms.ImageList(this.components);
        this.btnAbbrechen = new Syncfusion.WinForms.Controls.SfButton();
        this.btnKorrigieren = new Syncfusion.WinForms.Controls.SfButton();
        this.picInfo = new System.Windows.Forms.PictureBox();
        this.lblParUngueltigeWert = new System.Windows.Forms.Label();
        this.lblParamStatus = new System.Windows.Forms.Label();
        this.lblParOK = new System.Windows.Forms.Label();
        this.dgvAbweichungenUebersicht = new System.Windows.Forms.DataGridView();
        this.colKorrektur = new System.Windows.Forms.DataGridViewCheckBoxColumn();
        this.colParameterName = new System.Windows.Forms.DataGridViewTextBoxColumn();
        this.colWert = new System.Windows.Forms.DataGridViewTextBoxColumn();
        this.colVorgabewert = new System.Windows.Forms.DataGridViewTextBoxColumn();
        this.colSchluessel = new System.Windows.Forms.DataGridViewCheckBoxColumn();
        this.colExport = new System.Windows.Forms.DataGridViewCheckBoxColumn();
        this.colEinheit = new System.Windows.Forms.DataGridViewTextBoxColumn();
        this.colKommentar = new System.Windows.Forms.DataGridViewTextBoxColumn();
        this.colMultipleValues = new System.Windows.Forms.DataGridViewTextBoxColumn();
        this.lblParUngenutzt = new System.Windows.Forms.Label();
        this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
        this.lblHinweis = new System.Windows.Forms.Label();
        ((System.ComponentModel.ISupportInitialize)(this.picInfo)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.dgvAbweichungenUebersicht)).BeginInit();
        this.tableLayoutPanel1.SuspendLayout();
        this.SuspendLayout();
        // 
        // imageList1
        // 
        this.imageList1.ColorDepth = System.Windows.Forms.ColorDepth.Depth32Bit;
        this.imageList1.ImageSize = new System.Drawing.Size(16, 16);
        this.imageList1.TransparentColor = System.Drawing.Color.Transparent;
        // 
        // btnAbbrechen
        // 
        this.btnAbbrechen.DialogResult = System.Windows.Forms.DialogResult.Cancel;
        this.btnAbbrechen.Font = new System.Drawing.Font(StringResources.Lookup(42510), 9F);
        this.btnAbbrechen.Location = new System.Drawing.Point(693, 302);
        this.btnAbbrechen.Name = StringResources.Lookup(42552);
        this.btnAbbrechen.Size = new System.Drawing.Size(93, 28);
        this.btnAbbrechen.TabIndex = 3;
        this.btnAbbrechen.Text = StringResources.Lookup(42541);
        this.btnAbbrechen.UseVisualStyleBackColor = true;
        this.btnAbbrechen.Click += new System.EventHandler(this.btnAbbrechen_Click);
        // 
        // btnKorrigieren
        // 
        this.btnKorrigieren.Font = new System.Drawing.Font(StringResources.Lookup(42510), 9F);
        this.btnKorrigieren.Location = new System.Drawing.Point(594, 302);
        this.btnKorrigieren.Name = StringResources.Lookup(41345);
        this.btnKorrigieren.Size = new System.Drawing.Size(93, 28);
        this.btnKorrigieren.TabIndex = 2;
        this.btnKorrigieren.Text = StringResources.Lookup(41392);
        this.btnKorrigieren.UseVisualStyleBackColor = true;
        this.btnKorrigieren.Click += new System.EventHandler(this.btnKorrigieren_Click);
        // 
        // picInfo
        // 
        this.picInfo.Anchor = System.Windows.Forms.AnchorStyles.Left;
        this.picInfo.Image = DradeTo.Properties.Resources.BitmapResource11;
        this.picInfo.Location = new System.Drawing.Point(0, 304);
        this.picInfo.Margin = new System.Windows.Forms.Padding(0, 0, 3, 0);
        this.picInfo.Name = StringResources.Lookup(41431);
        this.picInfo.Size = new System.Drawing.Size(24, 24);
        this.picInfo.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
        this.picInfo.TabIndex = 8;
        this.picInfo.TabStop = false;
        // 
        // lblParUngueltigeWert
        // 
        this.lblParUngueltigeWert.AutoSize = true;
        this.tableLayoutPanel1.SetColumnSpan(this.lblParUngueltigeWert, 2);
        this.lblParUngueltigeWert.Font = new System.Drawing.Font(StringResources.Lookup(44928), 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.lblParUngueltigeWert.ForeColor = System.Drawing.Color.Firebrick;
        this.lblParUngueltigeWert.Location = new System.Drawing.Point(30, 399);
        this.lblParUngueltigeWert.Margin = new System.Windows.Forms.Padding(3);
        this.lblParUngueltigeWert.Name = StringResources.Lookup(42731);
        this.lblParUngueltigeWert.Size = new System.Drawing.Size(246, 15);
        this.lblParUngueltigeWert.TabIndex = 11;
        this.lblParUngueltigeWert.Text = StringResources.Lookup(41380);
        // 
        // lblParamStatus
        // 
        this.lblParamStatus.AutoSize = true;
        this.tableLayoutPanel1.SetColumnSpan(this.lblParamStatus, 2);
        this.lblParamStatus.Font = new System.Drawing.Font(StringResources.Lookup(44928), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.lblParamStatus.ForeColor = System.Drawing.Color.Blue;
        this.lblParamStatus.Location = new System.Drawing.Point(30, 357);
        this.lblParamStatus.Margin = new System.Windows.Forms.Padding(3);
        this.lblParamStatus.Name = StringResources.Lookup(41294);
        this.lblParamStatus.Size = new System.Drawing.Size(354, 15);
        this.lblParamStatus.TabIndex = 10;
        this.lblParamStatus.Text = StringResources.Lookup(41435);
        // 
        // lblParOK
        // 
        this.lblParOK.AutoSize = true;
        this.tableLayoutPanel1.SetColumnSpan(this.lblParOK, 2);
        this.lblParOK.Font = new System.Drawing.Font(StringResources.Lookup(44928), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.lblParOK.ForeColor = System.Drawing.Color.Green;
        this.lblParOK.Location = new System.Drawing.Point(30, 336);
        this.lblParOK.Margin = new System.Windows.Forms.Padding(3);
        this.lblParOK.Name = StringResources.Lookup(41371);
        this.lblParOK.Size = new System.Drawing.Size(322, 15);
        this.lblParOK.TabIndex = 10;
        this.lblParOK.Text = StringResources.Lookup(41332);
        // 
        // dgvAbweichungenUebersicht
        // 
        this.dgvAbweichungenUebersicht.AllowUserToAddRows = false;
        this.dgvAbweichungenUebersicht.AllowUserToDeleteRows = false;
        this.dgvAbweichungenUebersicht.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
        | System.Windows.Forms.AnchorStyles.Left)
        | System.Windows.Forms.AnchorStyles.Right)));
        this.dgvAbweichungenUebersicht.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
        this.dgvAbweichungenUebersicht.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
        this.colKorrektur,
        this.colParameterName,
        this.colWert,
        this.colVorgabewert,
        this.colSchluessel,
        this.colExport,
        this.colEinheit,
        this.colKommentar,
        this.colMultipleValues});
        this.tableLayoutPanel1.SetColumnSpan(this.dgvAbweichungenUebersicht, 4);
        dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
        dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Window;
        dataGridViewCellStyle1.Font = new System.Drawing.Font(StringResources.Lookup(44928), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        dataGridViewCellStyle1.ForeColor = System.Drawing.Color.Black;
        dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
        dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
        dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
        this.dgvAbweichungenUebersicht.DefaultCellStyle = dataGridViewCellStyle1;
        this.dgvAbweichungenUebersicht.Location = new System.Drawing.Point(3, 3);
        this.dgvAbweichungenUebersicht.Name = StringResources.Lookup(35437);
        this.dgvAbweichungenUebersicht.RowHeadersVisible = false;
        this.dgvAbweichungenUebersicht.Size = new System.Drawing.Size(783, 293);
        this.dgvAbweichungenUebersicht.TabIndex = 12;
        // 
        // colKorrektur
        // 
        this.colKorrektur.HeaderText = StringResources.Lookup(35360);
        this.colKorrektur.Name = StringResources.Lookup(35362);
        this.colKorrektur.Width = 20;
        // 
        // colParameterName
        // 
        this.colParameterName.HeaderText = StringResources.Lookup(34264);
        this.colParameterName.Name = StringResources.Lookup(34264);
        this.colParameterName.ReadOnly = true;
        // 
        // colWert
        // 
        this.colWert.HeaderText = StringResources.Lookup(41171);
        this.colWert.Name = StringResources.Lookup(41156);
        this.colWert.ReadOnly = true;
        this.colWert.Width = 60;
        // 
        // colVorgabewert
        // 
        this.colVorgabewert.HeaderText = StringResources.Lookup(41167);
        this.colVorgabewert.Name = StringResources.Lookup(41201);
        this.colVorgabewert.ReadOnly = true;
        this.colVorgabewert.Width = 60;
        // 
        // colSchluessel
        // 
        this.colSchluessel.HeaderText = StringResources.Lookup(34215);
        this.colSchluessel.Name = StringResources.Lookup(34215);
        this.colSchluessel.Width = 65;
        // 
        // colExport
        // 
        this.colExport.HeaderText = StringResources.Lookup(44257);
        this.colExport.Name = StringResources.Lookup(44257);
        this.colExport.Width = 65;
        // 
        // colEinheit
        // 
        this.colEinheit.HeaderText = StringResources.Lookup(44166);
        this.colEinheit.Name = StringResources.Lookup(44166);
        this.colEinheit.Resizable = System.Windows.Forms.DataGridViewTriState.True;
        this.colEinheit.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
        this.colEinheit.Visible = false;
        this.colEinheit.Width = 60;
        // 
        // colKommentar
        // 
        this.colKommentar.HeaderText = StringResources.Lookup(41230);
        this.colKommentar.Name = StringResources.Lookup(41230);
        // 
        // colMultipleValues
        // 
        this.colMultipleValues.HeaderText = StringResources.Lookup(41264);
        this.colMultipleValues.Name = StringResources.Lookup(41250);
        this.colMultipleValues.ReadOnly = true;
        // 
        // lblParUngenutzt
        // 
        this.lblParUngenutzt.AutoSize = true;
        this.tableLayoutPanel1.SetColumnSpan(this.lblParUngenutzt, 2);
        this.lblParUngenutzt.Font = new System.Drawing.Font(StringResources.Lookup(44928), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.lblParUngenutzt.ForeColor = System.Drawing.Color.Magenta;
        this.lblParUngenutzt.Location = new System.Drawing.Point(30, 378);
        this.lblParUngenutzt.Margin = new System.Windows.Forms.Padding(3);
        this.lblParUngenutzt.Name = StringResources.Lookup(42652);
        this.lblParUngenutzt.Size = new System.Drawing.Size(274, 15);
        this.lblParUngenutzt.TabIndex = 10;
        this.lblParUngenutzt.Text = StringResources.Lookup(42650);
        // 
        // tableLayoutPanel1
        // 
        this.tableLayoutPanel1.ColumnCount = 4;
        this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
        this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
        this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
        this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
        this.tableLayoutPanel1.Controls.Add(this.dgvAbweichungenUebersicht, 0, 0);
        this.tableLayoutPanel1.Controls.Add(this.picInfo, 0, 1);
        this.tableLayoutPanel1.Controls.Add(this.btnKorrigieren, 2, 1);
        this.tableLayoutPanel1.Controls.Add(this.btnAbbrechen, 3, 1);
        this.tableLayoutPanel1.Controls.Add(this.lblHinweis, 1, 1);
        this.tableLayoutPanel1.Controls.Add(this.lblParOK, 1, 2);
        this.tableLayoutPanel1.Controls.Add(this.lblParamStatus, 1, 3);
        this.tableLayoutPanel1.Controls.Add(this.lblParUngenutzt, 1, 4);
        this.tableLayoutPanel1.Controls.Add(this.lblParUngueltigeWert, 1, 5);
        this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
        this.tableLayoutPanel1.Location = new System.Drawing.Point(2, 2);
        this.tableLayoutPanel1.Name = StringResources.Lookup(42666);
        this.tableLayoutPanel1.RowCount = 6;
        this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
        this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
        this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
        this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
        this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
        this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
        this.tableLayoutPanel1.Size = new System.Drawing.Size(789, 417);
        this.tableLayoutPanel1.TabIndex = 13;
        // 
        // lblHinweis
        // 
        this.lblHinweis.Anchor = System.Windows.Forms.AnchorStyles.Left;
        this.lblHinweis.AutoSize = true;
        this.lblHinweis.Location = new System.Drawing.Point(30, 309);
        this.lblHinweis.Name = StringResources.Lookup(42564);
        this.lblHinweis.Size = new System.Drawing.Size(197, 13);
        this.lblHinweis.TabIndex = 13;
        this.lblHinweis.Text = StringResources.Lookup(42563);
        // 
        // frmParameterstandardVergleich
        // 
        this.AcceptButton = this.btnKorrigieren;
        this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
        this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
        this.CancelButton = this.btnAbbrechen;
        this.ClientSize = new System.Drawing.Size(793, 428);
        this.Controls.Add(this.tableLayoutPanel1);
        this.Font = new System.Drawing.Font(StringResources.Lookup(44928), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(96)))), ((int)(((byte)(95)))), ((int)(((byte)(94)))));
        this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.SizableToolWindow;
        this.MinimumSize = new System.Drawing.Size(424, 260);
        this.Name = StringResources.Lookup(42600);
        this.Padding = new System.Windows.Forms.Padding(2, 2, 2, 9);
        this.ShowIcon = false;
        this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Show;
        this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
        this.Style.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(96)))), ((int)(((byte)(95)))), ((int)(((byte)(94)))));
        this.Style.MdiChild.IconHorizontalAlignment = System.Windows.Forms.HorizontalAlignment.Center;
        this.Style.MdiChild.IconVerticalAlignment = System.Windows.Forms.VisualStyles.VerticalAlignment.Center;
        this.Text = StringResources.Lookup(35694);
        this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmParameterstandardVergleich_FormClosing);
        this.Load += new System.EventHandler(this.frmParameterstandardVergleich_Load);
        ((System.ComponentModel.ISupportInitialize)(this.picInfo)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.dgvAbweichungenUebersicht)).EndInit();
        this.tableLayoutPanel1.ResumeLayout(false);
        this.tableLayoutPanel1.PerformLayout();
        this.ResumeLayout(false);
    }
}
