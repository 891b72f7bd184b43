/*
 * Holds one default parameter: name, unit, value, flags, comment, type name and value list, plus
 * three status flags set while checking and aligning. It is filled either field by field while
 * reading a file, or copied in one step from an existing Inventor parameter.
 */
using stdole;
using System.Windows.Forms;

namespace DradeTo.Lib
{
    public class VorgabeParameter
    {
        private string _FName;
        /// <summary>
        /// Holds a double, bool or string depending on Wertetyp. After reading a file, a value that
        /// could not be converted stays as text.
        /// </summary>
        private object _FVorgabewert;
        private string _FEinheit;
        private bool _FSchlüssel;
        private bool _FExport;
        private string _FKommentar;
        /// <summary>
        /// Holds the full .NET type name, e.g. "System.Double", which the other code compares with
        /// typeof(...).ToString().
        /// </summary>
        private string _FWertetyp;
        /// <summary>
        /// Null means the parameter has no value list.
        /// </summary>
        private string[] _FMultiValueListe;

        //Internals

        //Standardeigenschaften
        private bool _FStandard;

        /// <summary>
        /// True when the document lacked the parameter, so aligning creates it instead of changing
        /// it.
        /// </summary>
        private bool _FNeu;
        private bool _FKorrekturErforderlich;

        /// <summary>
        /// Leaves every field at its default so a file reader can fill it field by field.
        /// </summary>
        public VorgabeParameter()
        {
        }

        public VorgabeParameter(Inventor.Parameter oParam)
        {
            int c;
            _FName = oParam.Name;

            _FEinheit = oParam.Units;

            _FVorgabewert = oParam.Value;
            _FSchlüssel = oParam.IsKey;
            _FExport = oParam.ExposedAsProperty;
            _FKommentar = oParam.Comment;
            // The type name is taken from the runtime type of the current value, so a double
            // parameter gives "System.Double".
            _FWertetyp = oParam.Value.GetType().ToString(); //Wertetyp bestimmen
            _FMultiValueListe = null;

            // ExpressionList is 1-based, so array slot c is filled from list entry c + 1. Example:
            // a list of 3 fills slots 0 to 2 from entries 1 to 3.
            if (oParam.ExpressionList != null && oParam.ExpressionList.Count > 0) //Parameter ist Multi-Value
            {
                _FMultiValueListe = new string[oParam.ExpressionList.Count];
                for (c = 0; c < oParam.ExpressionList.Count; c++)
                    _FMultiValueListe[c] = oParam.ExpressionList[c + 1];
            }
        }

        public string Name
        {
            get { return _FName; }
            set { _FName = value; }
        }

        public object Vorgabewert
        {
            get { return _FVorgabewert; }
            set { _FVorgabewert = value; }
        }

        public string Einheit
        {
            get { return _FEinheit; }
            set { _FEinheit = value; }
        }

        public string Kommentar
        {
            get { return _FKommentar; }
            set { _FKommentar = value; }
        }

        public string[] MultiValueList
        {
            get { return _FMultiValueListe; }
            set { _FMultiValueListe = value; }
        }

        public string Wertetyp
        {
            get { return _FWertetyp; }
            set { _FWertetyp = value; }
        }

        public bool Schlüssel
        {
            get { return _FSchlüssel; }
            set { _FSchlüssel = value; }
        }

        public bool Export
        {
            get { return _FExport; }
            set { _FExport = value; }
        }

        public bool IstStandard
        {
            get { return _FStandard; }
            set { _FStandard = value; }
        }

        public bool IstNeu
        {
            get { return _FNeu; }
            set { _FNeu = value; }
        }

        public bool KorrekturErforderlich
        {
            get { return _FKorrekturErforderlich; }
            set { _FKorrekturErforderlich = value; }
        }
    }
}
