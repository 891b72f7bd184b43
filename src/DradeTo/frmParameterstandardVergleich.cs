/*
 * Shows each parameter of an already checked parameter standard as one grid row next to the
 * matching parameter of the Inventor part, colours the rows by status, and after an OK writes the
 * user's edits back to the same items. ShowDialog(ref Parameterstandard) is the entry point: it
 * fills the grid, opens the form modally and reads the grid again once the form closes. The two
 * buttons store their result in ergebnis before closing, and only that field decides whether
 * anything is written back. Window position and size are restored on Load and saved on every
 * close.
 */
using DradeTo.Lib;
using Inventor;
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Point = System.Drawing.Point;

namespace DradeTo;

public partial class frmParameterstandardVergleich : Syncfusion.WinForms.Controls.SfForm
{
    #region Deklarationen
    private PartDocument oPartDoc;  // Inventor teile Dokument
    /// <summary>
    /// Stays DialogResult.None unless a button sets it, so closing through the window's close box
    /// writes nothing back.
    /// </summary>
    private DialogResult ergebnis;

    [System.Runtime.InteropServices.DllImport("user32.dll", EntryPoint = "SetWindowLong")]
    public static extern IntPtr SetWindowLong(IntPtr hWnd, int nIndex, int dwNewLong);
    /// <summary>
    /// Win32 index that SetWindowLong uses for the owner window handle.
    /// </summary>
    public static readonly int GWL_HWNDPARENT = -8;

    // Klassenlevel-Konstruktor
    public frmParameterstandardVergleich(PartDocument oPartDoc)
    {
        // Must run first, because the labels coloured below are created here.
        InitializeComponent();

        // Dokument auf Klassenlevel merken (oPartDoc)
        this.oPartDoc = oPartDoc;

        // Farben setzen
        this.lblParamStatus.ForeColor = Vorgabefarben.ParameterNichtVorhanden;
        this.lblParUngueltigeWert.Font = new Font(lblParUngueltigeWert.Font, FontStyle.Bold);
        this.lblParUngueltigeWert.ForeColor = Vorgabefarben.ParameterUngültigerWert;
        this.lblParOK.ForeColor = Vorgabefarben.ParameterOK;
        this.lblParUngenutzt.ForeColor = Vorgabefarben.ParameterUngenutzt;
    }
    #endregion Deklarationen
    #region Forms-Ereignisse

    private void frmParameterstandardVergleich_Load(object sender, EventArgs e)
    {
        Point position;
        bool positionGefunden;
        Screen[] bildschirme;
        int i;
        Rectangle WorkingArea;

        // letzte Position aus den Einstellungen holen
        // auf welchem Monitor soll das erscheinen?
        Inventor.Application invApp = (Inventor.Application)oPartDoc.Parent;

        // Point.IsEmpty is true for (0,0), so a window last closed exactly at (0,0) counts as
        // having no saved position and keeps its designer location.
        position = DradeTo.Properties.Settings.Default.LetztePosVergleich;
        if (!position.IsEmpty)
        {
            positionGefunden = false;
            bildschirme = Screen.AllScreens;
            for (i = 0; i < bildschirme.Length; i++)
            {
                WorkingArea = bildschirme[i].WorkingArea;
                // Example: a saved position of (2500,100) with a single 1920x1080 screen lies in
                // no working area, so the form opens 100 pixels right of and below the Inventor
                // window.
                if (WorkingArea.Contains(position))
                {
                    positionGefunden = true;
                    break;
                }
            }
            if (!positionGefunden)
            {
                // versetzt zum Inventor-Fenster
                position = new Point(invApp.Left + 100, invApp.Top + 100);
            }
            this.Location = position;
        }

        // An empty saved size keeps the designer's ClientSize of 793x428.
        if (!Properties.Settings.Default.LetzteSizeVergleich.IsEmpty)
        {
            Size = Properties.Settings.Default.LetzteSizeVergleich;
        }
    }
    #endregion Forms-Ereignisse

    #region Trigger
    public DialogResult ShowDialog(ref Parameterstandard Korrigieren)
    {
        // The grid colouring relies on IstNeu and IstStandard, which are only meaningful after the
        // standard has been checked.
        if (!Korrigieren.Geprüft)
        {
            throw new Exception("Das VergleichsForm kann nur mit einem geprüften Parameterstandard aufgerufen werden.");
        }
        UnitsOfMeasure unitDefinition = oPartDoc.UnitsOfMeasure;
        Parameters oParams = oPartDoc.ComponentDefinition.Parameters;

        foreach (VorgabeParameter item in Korrigieren)
        {
            // Indices 0–8 follow the column order of the grid: correction, name, value, default,
            // key, export, unit, comment, multi-values.
            object[] DatenListe = new object[9];
            DatenListe[0] = false;    // KorrekturErforderlich kann mit false vorbelegt werden
            DatenListe[1] = item.Name;      // Name des Parameters
            Inventor.Parameter param = null;
            if (item.IstNeu)
            {
                // A new parameter has no Inventor counterpart, so a fixed text is shown and param
                // stays null.
                DatenListe[2] = StringResources.Lookup(35998);    // Wert des Parameters
            }
            else
            {
                param = oParams[item.Name];
                // Darstellung passend zum Typ (z.B. kommasetzung)
                if (param.Value is double wert)
                {
                    // Formats the internal value in the document's units, so units and decimal
                    // separators match what Inventor shows.
                    DatenListe[2] = unitDefinition.GetPreciseStringFromValue(wert, param.Units);
                }
                else
                {
                    DatenListe[2] = param.Value.ToString();
                }
            }

            //
            // wir müssen den Vorgabewert in eine Stringdarstellung wandeln!
            //
            if (item.Vorgabewert is double vorgabewert)
            {
                // Order of checks matters: for an existing item a string "true" is caught by the
                // TryParse branch and shown as "True". A bool default reaches the later bool
                // branch only for new items.
                DatenListe[3] = unitDefinition.GetPreciseStringFromValue(vorgabewert, item.Einheit);
            }
            else if (!item.IstNeu && Boolean.TryParse(item.Vorgabewert.ToString(), out bool Ergebnis))
            {
                DatenListe[3] = Ergebnis.ToString();    // true oder false
            }
            else if (item.Vorgabewert is string text)
            {
                DatenListe[3] = text;
            }
            else if (item.Vorgabewert is bool)
            {
                DatenListe[3] = item.Vorgabewert.ToString();    // true oder false
            }
            else
            {
                // A default of any other type produces no row at all, so that item is never
                // written back.
                continue;
            }
            DatenListe[4] = item.Schlüssel;  // ist ein Schlüssel
            DatenListe[5] = item.Export; // soll exportiert werden
            DatenListe[6] = item.Einheit;           // Name der Einheit
            DatenListe[7] = item.Kommentar;         // Kommentar
            DatenListe[8] = String.Join(StringResources.Lookup(35980), item.MultiValueList); // MultiValueList

            int i = dgvAbweichungenUebersicht.Rows.Add(DatenListe);
            // The Tag holds the item so that the write-back after closing can find it again.
            dgvAbweichungenUebersicht.Rows[i].Tag = item;
            // Each row gets its own style object so that its colour and font don't affect the
            // other rows.
            dgvAbweichungenUebersicht.Rows[i].DefaultCellStyle = new System.Windows.Forms.DataGridViewCellStyle();
            if (item.IstNeu)
            {
                // Parameter ist im Bauteil nicht vorhanden
                dgvAbweichungenUebersicht.Rows[i].DefaultCellStyle.ForeColor = Lib.Vorgabefarben.ParameterNichtVorhanden;
                dgvAbweichungenUebersicht.Rows[i].DefaultCellStyle.Font = new Font(this.dgvAbweichungenUebersicht.Font, FontStyle.Bold);
                // Skips the remaining checks, which need param and would fail on null.
                continue;
            }
            if (item.IstStandard)
            {
                dgvAbweichungenUebersicht.Rows[i].DefaultCellStyle.ForeColor = Lib.Vorgabefarben.ParameterOK;
            }
            else
            {
                dgvAbweichungenUebersicht.Rows[i].DefaultCellStyle.ForeColor = Lib.Vorgabefarben.ParameterUngültigerWert;
                dgvAbweichungenUebersicht.Rows[i].DefaultCellStyle.Font = new Font(this.dgvAbweichungenUebersicht.Font, FontStyle.Bold);
            }
            // ungenutzte Parameter markieren, wenn sie nicht schon als ungültig markiert sind
            if (!param.InUse && dgvAbweichungenUebersicht.Rows[i].DefaultCellStyle.ForeColor != Lib.Vorgabefarben.ParameterUngültigerWert)
            {
                dgvAbweichungenUebersicht.Rows[i].DefaultCellStyle.ForeColor = Lib.Vorgabefarben.ParameterUngenutzt;
                dgvAbweichungenUebersicht.Rows[i].DefaultCellStyle.Font = new Font(this.dgvAbweichungenUebersicht.Font, FontStyle.Bold);
            }
        }
        // Blocks until Close; the result comes from ergebnis, not from this call.
        base.ShowDialog();

        // es können Änderungen am DatagridView stattgefunden haben, die wir nun
        // auf die Vorgabeliste abbilden
        if (ergebnis == DialogResult.OK)
        {
            for (int i = 0; i < dgvAbweichungenUebersicht.Rows.Count; i++)
            {
                VorgabeParameter item = (VorgabeParameter)dgvAbweichungenUebersicht.Rows[i].Tag;
                DataGridViewCellCollection cells = dgvAbweichungenUebersicht.Rows[i].Cells;
                // Parameternamen nicht mehr veränderbar

                // jetzt kommen die spontan geänderten Werte
                item.KorrekturErforderlich = (bool)cells[0].Value;
                // The checkbox cells were filled with bool values, so the casts hold unless a cell
                // was cleared.
                item.Schlüssel = (bool)cells[4].Value;
                item.Export = (bool)cells[5].Value;
                // Gives null if the cell holds no string.
                item.Kommentar = cells[7].Value as string;
                // Rebuilds the list by splitting the displayed text on '|'.
                item.MultiValueList = ((string)cells[8].Value)
                    .Split('|');
            }
        }
        return ergebnis;
    }

    private void btnKorrigieren_Click(object sender, EventArgs e)
    {
        // Read by ShowDialog once the modal loop ends.
        ergebnis = DialogResult.OK;
        Close();
    }

    private void btnAbbrechen_Click(object sender, EventArgs e)
    {
        // Escape also ends up here, because this button is the form's CancelButton.
        ergebnis = DialogResult.Cancel;
        Close();
    }

    #endregion Trigger
    #region Selbstdefiniert

    private void frmParameterstandardVergleich_FormClosing(object sender, FormClosingEventArgs e)
    {
        // Runs on every close, including cancel and the close box, so the next Load restores this
        // placement.
        Properties.Settings.Default.LetztePosVergleich = this.Location;
        Properties.Settings.Default.LetzteSizeVergleich = this.Size;
        Properties.Settings.Default.Save();
    }
    #endregion Selbstdefiniert
}
