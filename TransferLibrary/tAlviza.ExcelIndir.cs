/*
 * Downloads a spreadsheet over HTTP and hands it to excelOku2 for parsing. The request goes to
 * ekAlan4 plus oturumNo, carrying the cookies in cerezler and, when configured, a proxy. The whole
 * response is buffered in memory before ExcelDataReader opens it, and the method returns an empty
 * string.
 */
using ExcelDataReader;
using System;
using System.IO;
using System.Net;
using BeltaVik;

namespace TransferLibrary
{
    public partial class tAlviza
    {
        string excelDonustur()
        {
            var html = string.Empty;
            HttpWebRequest webReq;
            MemoryStream stream;
            IExcelDataReader reader;
            CookieContainer cookieC;
            WebProxy web;


            webReq = (HttpWebRequest)WebRequest.Create("http://" + ekAlan4 + "/" + oturumNo);

            cookieC = new CookieContainer();

            foreach (var cookie in cerezler)
            {
                // Every cookie is re-scoped to the host in ekAlan4, whatever domain it came from.
                cookieC.Add(new Uri("http://" + ekAlan4), new Cookie(cookie.Name, cookie.Value));
            }

            // A proxy is used when this instance asks for one or when proxy credentials are
            // enabled globally; credentials are attached only in the second case.
            if (isProxy || Degiskenler.isProxySifreKullan)
            {
                web = new WebProxy(proxy, true);
                if (Degiskenler.isProxySifreKullan)
                {
                    web.Credentials = new NetworkCredential(Degiskenler.proxyKullaniciAdi, Degiskenler.proxySifre);
                }

                webReq.Proxy = web;
            }

            webReq.CookieContainer = cookieC;
            webReq.Method = "GET";
            webReq.Accept = "text/html";
            webReq.UserAgent = "Mozilla/4.0";
            // The Host header is fixed and does not follow ekAlan4.
            webReq.Host = "medcheck.ovgu.de";
            webReq.Headers.Add("Pragma", "no-cache");



            // A download or read error goes up to Transfer, which logs the transfer as failed.
            try
            {
                WebResponse webResponse = webReq.GetResponse();
                var sr = new StreamReader(webResponse.GetResponseStream());
                using (stream = new MemoryStream())
                {
                    sr.BaseStream.CopyTo(stream);
                    webResponse.Close();
                    // The buffer is rewound after copying, otherwise the reader would start at its
                    // end.
                    stream.Position = 0;
                    using (reader = ExcelReaderFactory.CreateReader(stream))
                    {
                        excelOku2(reader);
                    }
                }
            }
            catch
            {
                throw;
            }

            return html;
        }
    }
}
