using System;
using System.Globalization;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Security;
using System.ServiceModel;
using System.Text;
using System.Threading;
using StubServers;

[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]

namespace Tests
{
    /// <summary>Test helpers: tr-TR culture, the pool stand-in in-process, a small .xlsx writer.</summary>
    public static class Yardimci
    {
        // The stand-ins answer on pool threads while the transfer classes block others waiting for them.
        static Yardimci() => ThreadPool.SetMinThreads(64, 64);

        public static void TrKultur() => Thread.CurrentThread.CurrentCulture = new CultureInfo("tr-TR");

        /// <summary>
        /// Binding to port 0 lets the operating system pick a free port. The port is read back and
        /// the listener is stopped, so the caller can bind it next.
        /// </summary>
        public static int BosPort()
        {
            var l = new TcpListener(IPAddress.Loopback, 0);
            l.Start();
            int port = ((IPEndPoint)l.LocalEndpoint).Port;
            l.Stop();
            return port;
        }

        public static PoolService HavuzBaslat(out EndpointAddress adres)
        {
            var havuz = new PoolService();
            // The pool is hosted on loopback at this URL, and the same URL becomes the
            // EndpointAddress that each transfer object receives.
            string url = "http://127.0.0.1:" + BosPort() + "/PoliceService";
            havuz.Start(url);
            adres = new EndpointAddress(url);
            return havuz;
        }

        /// <summary>
        /// The lock and the flag make sure CayaGuven runs once per process, even if two callers
        /// start proxies at the same time.
        /// </summary>
        private static readonly object caKilidi = new object();
        private static bool caGuvenilir;

        /// <summary>Starts an insurers' stand-in on a free port with its test CA trusted by Mono.</summary>
        public static InsurerProxy VekilBaslat()
        {
            ServicePointManager.DefaultConnectionLimit = 100;
            lock (caKilidi)
            {
                var vekil = new InsurerProxy(Program.CaKlasoru);
                // Only the first proxy calls CayaGuven. Later proxies share the same CA folder and
                // rely on the trust already set up.
                if (!caGuvenilir) vekil.CayaGuven();
                caGuvenilir = true;
                vekil.Baslat();
                return vekil;
            }
        }

        public static void Bekle(Func<bool> kosul)
        {
            // Polls up to 400 times at 50 ms intervals, about 20 seconds. It returns silently on
            // timeout and leaves the failure to the caller's next assertion.
            for (int i = 0; i < 400 && !kosul(); i++) Thread.Sleep(50);
        }

        /// <summary>The example's data folder (example/data), which the tests share.</summary>
        public static readonly string OrnekVeri = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "..", "..", "..", "..", "example", "data");

        /// <summary>
        /// A GUID without dashes gives each file a unique name in the temp folder.
        /// </summary>
        public static string GeciciDosya(string uzanti) => Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N") + uzanti);

        /// <summary>Writes the rows as inline-string cells of the first sheet of a new .xlsx file.</summary>
        public static string XlsxYaz(params string[][] satirlar)
        {
            // Null or empty cells are skipped, so each written cell carries an explicit reference
            // such as "C2" to keep its column. Row numbers start at 1.
            string yol = GeciciDosya(".xlsx");
            var sheet = new StringBuilder("<worksheet xmlns=\"http://schemas.openxmlformats.org/spreadsheetml/2006/main\"><sheetData>");
            for (int r = 0; r < satirlar.Length; r++)
            {
                sheet.Append("<row r=\"" + (r + 1) + "\">");
                for (int c = 0; c < satirlar[r].Length; c++)
                    if (!string.IsNullOrEmpty(satirlar[r][c]))
                        sheet.Append("<c r=\"" + Sutun(c) + (r + 1) + "\" t=\"inlineStr\"><is><t>"
                                     + SecurityElement.Escape(satirlar[r][c]) + "</t></is></c>");
                sheet.Append("</row>");
            }
            sheet.Append("</sheetData></worksheet>");
            // These five parts make up the minimal package: content types, the root relationship
            // to the workbook, the workbook with one sheet named Sayfa1, the workbook's
            // relationship to that sheet, and the sheet itself.
            using (var zip = ZipFile.Open(yol, ZipArchiveMode.Create))
            {
                Ekle(zip, "[Content_Types].xml", "<Types xmlns=\"http://schemas.openxmlformats.org/package/2006/content-types\"><Default Extension=\"rels\" ContentType=\"application/vnd.openxmlformats-package.relationships+xml\"/><Default Extension=\"xml\" ContentType=\"application/xml\"/><Override PartName=\"/xl/workbook.xml\" ContentType=\"application/vnd.openxmlformats-officedocument.spreadsheetml.sheet.main+xml\"/><Override PartName=\"/xl/worksheets/sheet1.xml\" ContentType=\"application/vnd.openxmlformats-officedocument.spreadsheetml.worksheet+xml\"/></Types>");
                Ekle(zip, "_rels/.rels", "<Relationships xmlns=\"http://schemas.openxmlformats.org/package/2006/relationships\"><Relationship Id=\"rId1\" Type=\"http://schemas.openxmlformats.org/officeDocument/2006/relationships/officeDocument\" Target=\"xl/workbook.xml\"/></Relationships>");
                Ekle(zip, "xl/workbook.xml", "<workbook xmlns=\"http://schemas.openxmlformats.org/spreadsheetml/2006/main\" xmlns:r=\"http://schemas.openxmlformats.org/officeDocument/2006/relationships\"><sheets><sheet name=\"Sayfa1\" sheetId=\"1\" r:id=\"rId1\"/></sheets></workbook>");
                Ekle(zip, "xl/_rels/workbook.xml.rels", "<Relationships xmlns=\"http://schemas.openxmlformats.org/package/2006/relationships\"><Relationship Id=\"rId1\" Type=\"http://schemas.openxmlformats.org/officeDocument/2006/relationships/worksheet\" Target=\"worksheets/sheet1.xml\"/></Relationships>");
                Ekle(zip, "xl/worksheets/sheet1.xml", sheet.ToString());
            }
            return yol;
        }

        /// <summary>
        /// Turns a 0-based index into a column name: 0 gives A, 25 gives Z, 26 gives AA (26/26-1 =
        /// 0 gives A, then 26%26 = 0 gives A), 43 gives AR, and 701 gives ZZ.
        /// </summary>
        private static string Sutun(int c) => (c < 26 ? "" : Sutun(c / 26 - 1)) + (char)('A' + c % 26);

        private static void Ekle(ZipArchive zip, string ad, string icerik)
        {
            // UTF8Encoding(false) writes the entry without a byte-order mark.
            using (var w = new StreamWriter(zip.CreateEntry(ad).Open(), new UTF8Encoding(false)))
                w.Write(icerik);
        }
    }
}
