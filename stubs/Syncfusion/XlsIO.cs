// Stand-in for Syncfusion XlsIO (not the real library): workbooks read and written by ClosedXML.
// ExportDataTable reads a sheet into a table named after the sheet, the first row giving the column names.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using ClosedXML.Excel;

namespace Syncfusion.XlsIO
{
    public enum ExcelVersion { Excel97to2003, Excel2007, Excel2010, Excel2013, Excel2016 }

    [Flags]
    public enum ExcelExportDataTableOptions { None = 0, ColumnNames = 1 }

    public class ExcelEngine : IDisposable
    {
        public IApplication Excel { get; } = new IApplication();

        /// <summary>
        /// Does nothing here, unlike XlsIO, where disposing the engine releases its resources; only
        /// IWorkbook.Close frees a workbook.
        /// </summary>
        public void Dispose() { }
    }

    public class IApplication
    {
        /// <summary>
        /// Stored but never read: ClosedXML writes the xlsx format whatever this is set to, so
        /// unlike XlsIO the version has no effect.
        /// </summary>
        public ExcelVersion DefaultVersion { get; set; }

        public IWorkbooks Workbooks { get; } = new IWorkbooks();
    }

    public class IWorkbooks
    {
        public IWorkbook Create(int numberOfSheets)
        {
            var mappe = new XLWorkbook();
            for (int i = 1; i <= numberOfSheets; i++)
            {
                mappe.AddWorksheet("Sheet" + i);
            }
            return new IWorkbook(mappe);
        }

        public IWorkbook Open(Stream stream) => new IWorkbook(new XLWorkbook(stream));
    }

    public class IWorkbook
    {
        private readonly XLWorkbook _Mappe;

        internal IWorkbook(XLWorkbook mappe)
        {
            _Mappe = mappe;
        }

        public IWorksheets Worksheets => new IWorksheets(_Mappe.Worksheets.Select(b => new IWorksheet(b)).ToList());

        public void SaveAs(string fileName) => _Mappe.SaveAs(fileName);

        public void Close() => _Mappe.Dispose();
    }

    public class IWorksheets : IEnumerable
    {
        private readonly List<IWorksheet> _Blaetter;

        internal IWorksheets(List<IWorksheet> blaetter)
        {
            _Blaetter = blaetter;
        }

        public IWorksheet this[int index] => _Blaetter[index];

        public IEnumerator GetEnumerator() => _Blaetter.GetEnumerator();
    }

    public class IWorksheet
    {
        private readonly IXLWorksheet _Blatt;

        internal IWorksheet(IXLWorksheet blatt)
        {
            _Blatt = blatt;
        }

        public string Name
        {
            get => _Blatt.Name;
            set => _Blatt.Name = value;
        }

        public IRange UsedRange => new IRange(_Blatt.RangeUsed(), _Blatt);

        public int ImportDataTable(DataTable dataTable, bool isFieldNameShown, int firstRow, int firstColumn)
        {
            int zeile = firstRow;
            if (isFieldNameShown)
            {
                for (int s = 0; s < dataTable.Columns.Count; s++)
                {
                    _Blatt.Cell(zeile, firstColumn + s).Value = dataTable.Columns[s].ColumnName;
                }
                zeile++;
            }
            foreach (DataRow row in dataTable.Rows)
            {
                for (int s = 0; s < dataTable.Columns.Count; s++)
                {
                    _Blatt.Cell(zeile, firstColumn + s).Value = row[s].ToString();
                }
                zeile++;
            }
            return dataTable.Rows.Count;
        }

        public DataTable ExportDataTable(IRange range, ExcelExportDataTableOptions options)
        {
            var tabelle = new DataTable(_Blatt.Name);
            if (range._Bereich == null)
            {
                return tabelle;
            }
            var zeilen = range._Bereich.Rows().ToList();
            bool kopf = options.HasFlag(ExcelExportDataTableOptions.ColumnNames);
            int spalten = range._Bereich.ColumnCount();
            for (int s = 1; s <= spalten; s++)
            {
                tabelle.Columns.Add(kopf ? zeilen[0].Cell(s).GetString() : "Column" + s, typeof(string));
            }
            foreach (var zeile in zeilen.Skip(kopf ? 1 : 0))
            {
                tabelle.Rows.Add(Enumerable.Range(1, spalten).Select(s => (object)zeile.Cell(s).GetString()).ToArray());
            }
            return tabelle;
        }
    }

    public class IRange
    {
        internal readonly IXLRange _Bereich;
        private readonly IXLWorksheet _Blatt;

        internal IRange(IXLRange bereich, IXLWorksheet blatt)
        {
            _Bereich = bereich;
            _Blatt = blatt;
        }

        public void AutofitColumns() => _Blatt.Columns().AdjustToContents();
    }
}
