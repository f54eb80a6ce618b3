// Stand-in for Excel automation (Microsoft.Office.Interop.Excel), which needs Excel and COM: the
// workbook (xls or xlsx) is read with the NuGet package ExcelDataReader. Only the members Com_Excel
// calls. Text is the cell's value as text, without the sheet's number formats.
using System;
using System.Collections.Generic;
using System.IO;
using ExcelDataReader;

namespace Microsoft.Office.Interop.Excel
{
    public class Application
    {
        public Workbooks Workbooks { get; } = new Workbooks();
        /// <summary>
        /// Quit does nothing in this stub, unlike Excel, where it closes the application.
        /// </summary>
        public void Quit() { }
    }

    public class Workbooks
    {
        public Workbook Open(string fileName, object updateLinks, object readOnly, object format, object password,
            object writeResPassword, object ignoreReadOnlyRecommended, object origin, object delimiter, object editable,
            object notify, object converter, object addToMru, object local, object corruptLoad)
        {
            var sheets = new Sheets();
            using (var stream = File.Open(fileName, FileMode.Open, FileAccess.Read, FileShare.ReadWrite))
            using (var reader = ExcelReaderFactory.CreateReader(stream))
            {
                do
                {
                    var sheet = new Worksheet { Name = reader.Name };
                    while (reader.Read())
                    {
                        var row = new object[reader.FieldCount];
                        for (int i = 0; i < row.Length; i++) row[i] = reader.GetValue(i);
                        sheet.Rows.Add(row);
                    }
                    sheets.Items.Add(sheet);
                } while (reader.NextResult());
            }
            return new Workbook { Worksheets = sheets };
        }

        public void Close() { }
    }

    public class Workbook
    {
        public Sheets Worksheets { get; internal set; }
        public void Close(object saveChanges, object fileName, object routeWorkbook) { }
    }

    public class Sheets
    {
        internal readonly List<Worksheet> Items = new List<Worksheet>();
        public int Count { get { return Items.Count; } }
        /// <summary>
        /// Only a number works here; Excel also accepts a sheet name, whereas Convert.ToInt32
        /// throws on a name in this stub.
        /// </summary>
        public object get_Item(object index) { return Items[Convert.ToInt32(index) - 1]; }
    }

    public class Worksheet
    {
        internal readonly List<object[]> Rows = new List<object[]>();
        public string Name { get; internal set; }

        int ColumnCount
        {
            get { int n = 0; foreach (var r in Rows) n = Math.Max(n, r.Length); return n; }
        }

        public Range UsedRange { get { return new Range(this, null) { RowCount = Rows.Count, ColumnCount = ColumnCount }; } }
        /// <summary>
        /// Cells here spans only the used rows and columns, unlike Excel, where it covers the whole
        /// sheet.
        /// </summary>
        public Range Cells { get { return UsedRange; } }

        internal object Value(int row, int col)
        {
            if (row < 1 || row > Rows.Count || col < 1 || col > Rows[row - 1].Length) return null;
            return Rows[row - 1][col - 1];
        }
    }

    /// <summary>A block of cells (Rows, Columns, Count, Cells[row, col]) or one cell (Text, Value2).</summary>
    public class Range
    {
        readonly Worksheet sheet;
        internal int RowCount, ColumnCount;

        internal Range(Worksheet sheet, object value) { this.sheet = sheet; Value2 = value; }

        public object Value2 { get; }
        public object Text { get { return Convert.ToString(Value2) ?? ""; } }
        public int Count { get { return RowCount * ColumnCount; } }
        public Range Rows { get { return new Range(sheet, null) { RowCount = RowCount, ColumnCount = 1 }; } }
        public Range Columns { get { return new Range(sheet, null) { RowCount = 1, ColumnCount = ColumnCount }; } }
        public Range this[object row, object col] { get { return new Range(sheet, sheet.Value(Convert.ToInt32(row), Convert.ToInt32(col))); } }
    }
}
