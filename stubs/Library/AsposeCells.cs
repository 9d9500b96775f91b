// Stand-in for Aspose.Cells (not served): Workbook(path) reads the workbook through ExcelDataReader, and
// Save(path) writes by the target's extension. JSON is written as an array of one object a row of the first
// sheet, keyed by the first row's captions.
using System;
using System.Data;
using System.IO;
using Newtonsoft.Json.Linq;
using StubsExcel;

namespace Aspose.Cells
{
    public class Workbook
    {
        private readonly DataSet sheets;

        public Workbook(string path)
        {
            sheets = ExcelTablolari.Oku(path);
        }

        public void Save(string path)
        {
            if (!Path.GetExtension(path).Equals(".json", StringComparison.OrdinalIgnoreCase))
                throw new NotSupportedException("this stand-in saves workbooks as .json only: " + path);
            DataTable sheet = sheets.Tables[0];
            var rows = new JArray();
            for (int r = 1; r < sheet.Rows.Count; r++)
            {
                var row = new JObject();
                for (int c = 0; c < sheet.Columns.Count; c++)
                {
                    string caption = Convert.ToString(sheet.Rows[0][c]);
                    object value = sheet.Rows[r][c];
                    if (caption.Length > 0)
                        row[caption] = value == DBNull.Value ? null : Convert.ToString(value);
                }
                rows.Add(row);
            }
            File.WriteAllText(path, rows.ToString());
        }
    }
}
