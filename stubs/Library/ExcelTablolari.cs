// Shared by the Excel stand-ins below: reads every sheet of a workbook through ExcelDataReader.
using System.Data;
using System.IO;
using ExcelDataReader;

namespace StubsExcel
{
    internal static class ExcelTablolari
    {
        public static DataSet Oku(string path)
        {
            using (var stream = File.Open(path, FileMode.Open, FileAccess.Read, FileShare.ReadWrite))
            using (var reader = ExcelReaderFactory.CreateReader(stream))
                return reader.AsDataSet();
        }
    }
}
