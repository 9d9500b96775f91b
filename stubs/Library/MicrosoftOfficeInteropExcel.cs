// Stand-in for Microsoft.Office.Interop.Excel (Excel through COM, not available here): the types and members
// the transfer classes use, reading the workbook through ExcelDataReader. Cells are 1-based as in Excel.
using System;
using System.Data;
using StubsExcel;

namespace Microsoft.Office.Interop.Excel
{
    public enum XlPlatform
    {
        xlWindows = 2
    }

    public class Application
    {
        public Workbooks Workbooks { get; } = new Workbooks();
    }

    public class Workbooks
    {
        /// <summary>
        /// Only Filename is used; ReadOnly, Password and the other arguments are ignored here,
        /// unlike Excel, which honors them.
        /// </summary>
        public Workbook Open(string Filename, object UpdateLinks = null, object ReadOnly = null, object Format = null,
            object Password = null, object WriteResPassword = null, object IgnoreReadOnlyRecommended = null,
            object Origin = null, object Delimiter = null, object Editable = null, object Notify = null,
            object Converter = null, object AddToMru = null, object Local = null, object CorruptLoad = null)
        {
            return new Workbook(ExcelTablolari.Oku(Filename));
        }
    }

    public class Workbook
    {
        public Workbook(DataSet data)
        {
            Sheets = new Sheets(data);
        }

        public Sheets Sheets { get; }
    }

    public class Sheets
    {
        private readonly DataSet data;

        public Sheets(DataSet data)
        {
            this.data = data;
        }

        /// <summary>
        /// Only a number works as the index here, while Excel also takes a sheet name.
        /// </summary>
        public object this[object Index] => new Worksheet(data.Tables[Convert.ToInt32(Index) - 1]);
    }

    public interface _Worksheet
    {
        Range UsedRange { get; }
        Range Cells { get; }
    }

    public class Worksheet : _Worksheet
    {
        private readonly DataTable table;

        public Worksheet(DataTable table)
        {
            this.table = table;
        }

        public Range UsedRange => new Range(table, 1, 1, table.Rows.Count, table.Columns.Count);
        /// <summary>
        /// Cells is the used range here, not the whole sheet as in Excel, so its Count is smaller.
        /// </summary>
        public Range Cells => UsedRange;
    }

    /// <summary>A block of cells, or one cell when it is 1 x 1.</summary>
    public class Range
    {
        private readonly DataTable table;
        private readonly int row, column;

        public Range(DataTable table, int row, int column, int rowCount, int columnCount)
        {
            this.table = table;
            this.row = row;
            this.column = column;
            Count = rowCount * columnCount;
            RowCount = rowCount;
            ColumnCount = columnCount;
        }

        private int RowCount { get; }
        private int ColumnCount { get; }
        public int Count { get; }
        public Range Cells => this;
        public Range Rows => new Range(table, row, column, RowCount, 1);
        public Range Columns => new Range(table, row, column, 1, ColumnCount);

        public dynamic this[object RowIndex, object ColumnIndex] =>
            new Range(table, row + Convert.ToInt32(RowIndex) - 1, column + Convert.ToInt32(ColumnIndex) - 1, 1, 1);

        /// <summary>The cell's value; null for an empty cell.</summary>
        public object Value
        {
            // A range of several cells gives only its top-left cell here, where Excel gives a
            // two-dimensional array.
            get
            {
                if (row < 1 || column < 1) throw new ArgumentOutOfRangeException(nameof(row), "Excel cells start at 1");
                if (row > table.Rows.Count || column > table.Columns.Count) return null;
                object v = table.Rows[row - 1][column - 1];
                return v == DBNull.Value ? null : v;
            }
        }

        /// <summary>As Value, but dates come as their serial number, as Excel gives them.</summary>
        public object Value2 => Value is DateTime d ? d.ToOADate() : Value;
    }
}
