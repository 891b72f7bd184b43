using System.Collections.Generic;

namespace DradeTo.Lib
{
    /// <summary>
    /// sortiert die Einträge der Dateiliste nach dem Browsernamen
    /// </summary>
    public class SortDateiliste : IComparer<Listeneintrag>
    {
        public int Compare(Listeneintrag x, Listeneintrag y)
        {
            return string.Compare(x.Browsername, y.Browsername, System.StringComparison.CurrentCulture);
        }
    }
}
