// Stand-in for the AsDataSet() extension of the ExcelDataReader.DataSet package, which is not served here:
// each sheet becomes a DataTable and each row its cell values (no header row, untyped columns).
using System.Data;

namespace ExcelDataReader
{
    public static class ExcelDataReaderExtensions
    {
        public static DataSet AsDataSet(this IExcelDataReader reader)
        {
            reader.Reset();
            var result = new DataSet();
            do
            {
                var table = new DataTable(reader.Name);
                while (reader.Read())
                {
                    while (table.Columns.Count < reader.FieldCount)
                        table.Columns.Add(null, typeof(object));
                    var values = new object[reader.FieldCount];
                    for (int i = 0; i < values.Length; i++)
                        values[i] = reader.GetValue(i);
                    table.Rows.Add(values);
                }
                result.Tables.Add(table);
            } while (reader.NextResult());
            reader.Reset();
            return result;
        }
    }
}
