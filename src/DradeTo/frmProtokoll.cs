/*
 * Builds a read-only text report for a file list: the message first, then lines per file. With a
 * parameter name given, each file gets one line with that parameter's old expression, left blank
 * when the file lacks it. With an empty name, only files that did something or have changes are
 * listed, each followed by indented lines for deleted parameters and changed expressions. The text
 * is built once in the constructor, so later changes to the list do not show.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using DradeTo.Lib;

namespace DradeTo
{
    /// <summary>
    /// Protokoll: zeigt zur Meldung je Datei der Liste den Wert des Parameters oder die übernommenen Änderungen
    /// </summary>
    public class frmProtokoll : Form
    {
        private TextBox txtProtokoll;
        private Button btnSchliessen;

        public frmProtokoll(Inventor.Application inventorApp, Dateiliste dateiliste, string meldung, string parametername)
        {
            InitializeComponent();

            List<string> zeilen = new List<string>();
            // Trailing newlines of the message are dropped so that no blank line separates it from
            // the first file line.
            zeilen.Add(meldung.TrimEnd('\n'));

            foreach (Listeneintrag eintrag in dateiliste)
            {
                string datei = eintrag.Browsername + " (" + System.IO.Path.GetFileName(eintrag.Dateiname) + ")";

                if (parametername.Length > 0)
                {
                    //Ausdruck des Parameters in dieser Datei
                    Parameter parameter = eintrag.GetParameter(parametername);
                    zeilen.Add(datei + ": " + (parameter == null ? "" : parameter.ExpressionAlt));
                    continue;
                }

                //übernommene Änderungen
                List<string> änderungen = new List<string>();
                foreach (Parameter parameter in eintrag.ParameterListe)
                {
                    if (parameter.Gelöscht)
                    {
                        änderungen.Add("    " + parameter.Parametername + ": gelöscht");
                    }
                    else if (!string.IsNullOrEmpty(parameter.ExpressionNeu) && (parameter.ExpressionNeu != parameter.ExpressionAlt))
                    {
                        // Example: old 10 mm, new 20 mm for d0 gives "    d0: 10 mm -> 20 mm". A
                        // new expression that is empty or equal to the old one adds no line.
                        änderungen.Add("    " + parameter.Parametername + ": " + parameter.ExpressionAlt + " -> " + parameter.ExpressionNeu);
                    }
                }

                if (eintrag.WasGemacht || (änderungen.Count > 0))
                {
                    zeilen.Add(datei + (eintrag.Aktualisiert ? ", aktualisiert" : ", nicht aktualisiert"));
                    zeilen.AddRange(änderungen);
                }
            }

            txtProtokoll.Text = string.Join(Environment.NewLine, zeilen);
        }

        private void btnSchliessen_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void InitializeComponent()
        {
            this.txtProtokoll = new TextBox();
            this.btnSchliessen = new Button();
            this.SuspendLayout();
            // 
            // txtProtokoll
            // 
            this.txtProtokoll.Dock = DockStyle.Fill;
            this.txtProtokoll.Multiline = true;
            this.txtProtokoll.Name = "txtProtokoll";
            this.txtProtokoll.ReadOnly = true;
            this.txtProtokoll.ScrollBars = ScrollBars.Both;
            this.txtProtokoll.WordWrap = false;
            // 
            // btnSchliessen
            // 
            this.btnSchliessen.Dock = DockStyle.Bottom;
            this.btnSchliessen.Name = "btnSchliessen";
            this.btnSchliessen.Text = "Schließen";
            this.btnSchliessen.Click += new EventHandler(this.btnSchliessen_Click);
            // 
            // frmProtokoll
            // 
            this.AcceptButton = this.btnSchliessen;
            this.CancelButton = this.btnSchliessen;
            this.ClientSize = new System.Drawing.Size(480, 320);
            this.Controls.Add(this.txtProtokoll);
            this.Controls.Add(this.btnSchliessen);
            this.Font = new System.Drawing.Font(StringResources.Lookup(44928), 8.25F);
            this.Name = "frmProtokoll";
            this.ShowIcon = false;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "Protokoll";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
