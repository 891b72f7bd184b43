/*
 * Stores the selection of the active Inventor document when the object is created, and selects
 * those objects again later. Wiederherstellen works on whichever document is active when it is
 * called.
 */
using System.Collections.Generic;
using System.Data;
using System.Linq;
using stdole;
using System.Windows.Forms;

namespace DradeTo.Lib
{
    public class SelectSetBackup : List<object>

    {

        private Inventor.Application _FInventorApp;

        public SelectSetBackup(Inventor.Application App)

        {

            //Sichert den SelectSet des akiven Fensters

            _FInventorApp = App;

            // The selected objects are stored as references in this list. The selection itself is
            // not changed.
            Inventor.Document oDok = (Inventor.Document)App.ActiveDocument;

            Inventor.SelectSet oEigenesSet = oDok.SelectSet;

            foreach (var oObj in oEigenesSet)

                this.Add(oObj);


        }

        /// <summary>
        /// Objects are added back to the current selection one by one. Any object the select call
        /// rejects is skipped without a message.
        /// </summary>
        public void Wiederherstellen()

        {
            Inventor.SelectSet oEigenesSet = ((Inventor.Document)_FInventorApp.ActiveDocument).SelectSet;
            foreach (var oObj in this)
                try
                {
                    oEigenesSet.Select(oObj);
                }
                catch { }
        }
    }
}
