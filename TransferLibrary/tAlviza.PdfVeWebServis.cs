/*
 * Runs a cookie-based web session against a remote insurance panel to download one PDF per policy,
 * and a separate form-post API path that logs in and lists offers. pdftransfer calls the session
 * steps in a fixed order, then, for each entry of police, posts a search, polls PolicySearch and
 * runs the three document steps. These methods share state through instance fields: oturumNo is
 * parsed by PolicyList and used in later URLs, ekAlan4 is cut from the search answer and later
 * replaced by the PDF path, link2 is rebuilt by several methods, and seciliPolice receives the
 * document. Each HTTP helper builds its own proxy and a fresh CookieContainer from cerezler.
 * WsLogin stores the key in wsOturumAnahtari, and WsOfferList sends it as a LoginData header.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Net;
using System.Net.Security;
using System.Web;
using System.Xml.Serialization;
using tbar;
using BeltaVik;
using TransferLibrary.ServicePolice;

namespace TransferLibrary
{
    
    public partial class tAlviza
    {
        /// <summary>
        /// Returns true only when the whole run finishes without an exception and police holds at
        /// least one entry whose PoliceNo is not empty. Any exception in any step ends the run: the
        /// remaining policies are skipped, log is set from Durum.Log(5), barDurum.Durum moves on by
        /// one, and false is returned.
        /// </summary>
        public bool pdftransfer()
        {
            var donus = false;
            try
            {
                // These calls run in this order. PolicyList must come before PolicyView and
                // PolicyGetView because it sets oturumNo, and both of those methods put oturumNo
                // into their URLs.
                login1();
                Giris();
                AnaSayfa();
                AraSayfa1();
                GetResidenceInformation();
                SearchOffers();
                PolicyList();
                PolicyView();
                PolicyGetView();

                foreach (var s in police)
                {
                    // seciliPolice tells DocumentDownload which entry gets the file. ekAlan4 is
                    // cleared so a value from the previous policy is not reused; if the search
                    // then finds no link, DocumentDownload's Substring gets -1 and its inner catch
                    // ends without an attachment.
                    seciliPolice = s;
                    ekAlan4 = string.Empty;
                    // The body is form-like text. For PoliceNo 123 and YenilemeNo 0 it starts
                    // police_code=g-police-search&length=10&trc=PROD&policy_no=123&endorsement_no=0&
                    // and ends with a trailing &. The returned text is not read here.
                    SearchPost($"police_code=g-police-search&length=10&trc=PROD&" +
                        $"policy_no={s.PoliceNo}&" +
                        $"endorsement_no={s.YenilemeNo}&" +
                        $"mus_id=&" +
                        $"filter_name=" +
                        $"police&" +
                        $"draw=3&");
                    // The search is asked again while it answers no data, at most ten times.
                    var deneme = 0;
                    // ++deneme runs only after a true result, so PolicySearch is called at most
                    // ten times. Nine true results leave deneme at 9, and the tenth makes it 10
                    // and stops the loop. A false result stops the loop at once without counting.
                    while (PolicySearch() && ++deneme < 10)
                    {
                    }

                    // The document steps run even if every try still answered with an empty data
                    // array; they depend on the ekAlan4 and oturumNo values current at this point.
                    DocumentsTab();
                    DocumentPrint();
                    DocumentDownload();
                }

                // Counts entries whose PoliceNo differs from the empty string, so a null PoliceNo
                // also counts. The result does not depend on whether any PDF was saved.
                donus = police.Where(x => x.PoliceNo != "").Count() > 0;
            }
            catch (Exception ex)
            {
                // The caught exception's text is not recorded; the log line comes from
                // Durum.Log(5).
                log = Durum.Log(5);
                barDurum.Durum++;
            }

            return donus;
        }

        /// <summary>
        /// Sends a GET with the session cookies and reads the body to the end. The method sets no
        /// fields.
        /// </summary>
        private void GetResidenceInformation()
        {
            var request = (HttpWebRequest) WebRequest.Create("https://ok.alviza.com.tr:8056/api/v2/offer/getResidenceInformation");

            // A proxy is used when either flag is set, but credentials are attached only when
            // isProxySifreKullan is true. The second WebProxy argument makes local addresses
            // bypass the proxy.
            if ((isProxy) || (Degiskenler.isProxySifreKullan))
            {
                var myproxy = new WebProxy(proxy, true);
                if (Degiskenler.isProxySifreKullan)
                    myproxy.Credentials = new NetworkCredential(Degiskenler.proxyKullaniciAdi, Degiskenler.proxySifre);
                request.Proxy = myproxy;
            }

            // A new container is filled on every call from cerezler. Cookies are added under the
            // host without a port, and cookies without a Port attribute are not limited by port,
            // so they are also sent to the :8056 URL.
            var newCookies = new CookieContainer();
            foreach (var s in cerezler)
            {
                newCookies.Add(new Uri("https://ok.alviza.com.tr"), new Cookie(s.Name, s.Value));
            }

            request.CookieContainer = newCookies;
            request.Method = "GET";
            request.Accept = "application/x-www-form-urlencoded";
            request.Referer = "https://ok.alviza.com.tr:8056/panel/";
            request.UserAgent = "Mozilla/5.0 (Windows NT 6.1; WOW64; Trident/7.0; rv:11.0) like Gecko";
            // The Host header carries the port explicitly so it matches the URL authority.
            request.Host = "ok.alviza.com.tr:8056";
            var response = request.GetResponse();
            var responsestr = new StreamReader(response.GetResponseStream()).ReadToEnd();
        }


        /// <summary>
        /// Same request pattern as GetResidenceInformation, aimed at the offers search; the body is
        /// read and dropped, and no field changes.
        /// </summary>
        private void SearchOffers()
        {
            var request = (HttpWebRequest) WebRequest.Create(@"https://ok.alviza.com.tr:8056/api/v2/search/search/offers");

            if ((isProxy) || (Degiskenler.isProxySifreKullan))
            {
                var myproxy = new WebProxy(proxy, true);
                if (Degiskenler.isProxySifreKullan)
                    myproxy.Credentials = new NetworkCredential(Degiskenler.proxyKullaniciAdi, Degiskenler.proxySifre);
                request.Proxy = myproxy;
            }

            var newCookies = new CookieContainer();
            foreach (var s in cerezler)
            {
                newCookies.Add(new Uri("https://ok.alviza.com.tr"), new Cookie(s.Name, s.Value));
            }

            request.CookieContainer = newCookies;
            request.Method = "GET";
            request.Accept = "application/x-www-form-urlencoded";
            request.Referer = "https://ok.alviza.com.tr:8056/panel/";
            request.UserAgent = "Mozilla/5.0 (Windows NT 6.1; WOW64; Trident/7.0; rv:11.0) like Gecko";
            request.Host = "ok.alviza.com.tr:8056";
            var response = request.GetResponse();
            var responsestr = new StreamReader(response.GetResponseStream()).ReadToEnd();
        }

        /// <summary>
        /// Builds link2 from the current time and scrapes oturumNo from the listing page. Later
        /// steps depend on oturumNo, and PolicyView reuses link2 in its Referer.
        /// </summary>
        private void PolicyList()
        {
            var now = DateTime.Now;
            var yil = now.Year;
            var ay = now.Month;
            var gun = now.Day;
            string day;

            // The day is padded by hand: day 7 gives "07" and day 23 stays "23".
            if (now.Day >= 10)
            {
                day = now.Day.ToString();
            }
            else
            {
                day = "0" + now.Day.ToString();
            }

            // ToLongTimeString follows the current culture, so the format of the time part depends
            // on the machine's settings.
            var time = now.ToLongTimeString();

            var d = new DateTime(yil, ay, gun);
            // sd and ed are both today's date in dd.MM.yyyy, built from the same year, month and
            // day.
            var ed = d.ToString("dd.MM.yyyy", System.Globalization.CultureInfo.InvariantCulture);
            d = new DateTime(yil, ay, gun);
            var sd = d.ToString("dd.MM.yyyy", System.Globalization.CultureInfo.InvariantCulture);


            // EscapeDataString turns spaces into %20 and colons into %3A. The result is appended
            // directly after in_end= with no separator.
            link2 = Uri.EscapeDataString(sd + " " + ed + " " + day + " " + time + " " + yil);

            var request = (HttpWebRequest) WebRequest.Create(@"https://ok.alviza.com.tr:8056/api/v2/policy?meta=1&id=26&page=1&cnt=30&filter=&search=&in_start=&in_end=" + link2);

            if ((isProxy) || (Degiskenler.isProxySifreKullan))
            {
                var myproxy = new WebProxy(proxy, true);
                if (Degiskenler.isProxySifreKullan)
                    myproxy.Credentials = new NetworkCredential(Degiskenler.proxyKullaniciAdi, Degiskenler.proxySifre);
                request.Proxy = myproxy;
            }

            var newCookies = new CookieContainer();
            foreach (var s in cerezler)
            {
                newCookies.Add(new Uri("https://ok.alviza.com.tr"), new Cookie(s.Name, s.Value));
            }

            request.CookieContainer = newCookies;
            request.Method = "GET";
            request.Accept = "application/x-www-form-urlencoded";
            request.UserAgent = "Mozilla/5.0 (Windows NT 6.1; WOW64; Trident/7.0; rv:11.0) like Gecko";
            request.Host = "ok.alviza.com.tr:8056";
            var response = request.GetResponse();
            var responsestr = new StreamReader(response.GetResponseStream()).ReadToEnd();
            // The marker must start at index 2 or later. If it is missing or sits at index 0 or 1,
            // oturumNo keeps its earlier value.
            if (responsestr.IndexOf("msg_big_title_panel") > 1)
            {
                var location1 = responsestr.IndexOf("msg_big_title_panel") + "msg_big_title_panel".Length;
                var location2 = responsestr.IndexOf("</strong>", location1);
                // oturumNo is everything between the end of the marker and the next "</strong>".
                // For text msg_big_title_panel12345</strong> it becomes 12345. If no "</strong>"
                // follows, location2 is -1, Substring throws, and pdftransfer's catch ends the
                // run.
                oturumNo = responsestr.Substring(location1, location2 - location1);
            }
        }

        /// <summary>
        /// Opens the policy view for oturumNo. The Referer repeats the PolicyList URL with the
        /// link2 that PolicyList left. The body is dropped.
        /// </summary>
        private void PolicyView()
        {
            var request = (HttpWebRequest) WebRequest.Create(@"https://ok.alviza.com.tr:8056/api/v2/policy/view?mode=search&id=" + oturumNo + "&lang=0");

            if ((isProxy) || (Degiskenler.isProxySifreKullan))
            {
                var myproxy = new WebProxy(proxy, true);
                if (Degiskenler.isProxySifreKullan)
                    myproxy.Credentials = new NetworkCredential(Degiskenler.proxyKullaniciAdi, Degiskenler.proxySifre);
                request.Proxy = myproxy;
            }

            var newCookies = new CookieContainer();
            foreach (var s in cerezler)
            {
                newCookies.Add(new Uri("https://ok.alviza.com.tr"), new Cookie(s.Name, s.Value));
            }

            request.CookieContainer = newCookies;
            request.Method = "GET";
            request.Accept = "application/x-www-form-urlencoded";
            request.UserAgent = "Mozilla/5.0 (Windows NT 6.1; WOW64; Trident/7.0; rv:11.0) like Gecko";
            request.Host = "ok.alviza.com.tr:8056";
            request.Referer = "https://ok.alviza.com.tr:8056/api/v2/policy?meta=1&id=26&page=1&cnt=30&filter=&search=&in_start=&in_end=" + link2;
            var response = request.GetResponse();
            var responsestr = new StreamReader(response.GetResponseStream()).ReadToEnd();
        }

        /// <summary>
        /// Requests getview for oturumNo with PolicyView's URL as Referer, matching the order in
        /// which pdftransfer calls them. The body is dropped.
        /// </summary>
        private void PolicyGetView()
        {
            var request = (HttpWebRequest) WebRequest.Create("https://ok.alviza.com.tr:8056/api/v2/policy/getview?id=" + oturumNo);

            if ((isProxy) || (Degiskenler.isProxySifreKullan))
            {
                var myproxy = new WebProxy(proxy, true);
                if (Degiskenler.isProxySifreKullan)
                    myproxy.Credentials = new NetworkCredential(Degiskenler.proxyKullaniciAdi, Degiskenler.proxySifre);
                request.Proxy = myproxy;
            }

            var newCookies = new CookieContainer();
            foreach (var s in cerezler)
            {
                newCookies.Add(new Uri("https://ok.alviza.com.tr"), new Cookie(s.Name, s.Value));
            }

            request.CookieContainer = newCookies;
            request.Method = "GET";
            request.Accept = "application/x-www-form-urlencoded";
            request.UserAgent = "Mozilla/5.0 (Windows NT 6.1; WOW64; Trident/7.0; rv:11.0) like Gecko";
            request.Host = "ok.alviza.com.tr:8056";
            request.Referer = "https://ok.alviza.com.tr:8056/api/v2/policy/view?mode=search&id=" + oturumNo + "&lang=0";
            var response = request.GetResponse();
            var responsestr = new StreamReader(response.GetResponseStream()).ReadToEnd();
        }

        /// <summary>
        /// POSTs str as UTF-8 text and returns the response body. Because AllowAutoRedirect is
        /// false, a 3xx answer is returned as is rather than followed, and GetResponse does not
        /// throw for it.
        /// </summary>
        private string SearchPost(string str)
        {
            var data = System.Text.Encoding.UTF8.GetBytes(str);

            var request = (HttpWebRequest) WebRequest.Create(@"https://ok.alviza.com.tr:8056/api/v2/search/search");

            if ((isProxy) || (Degiskenler.isProxySifreKullan))
            {
                var myproxy = new WebProxy(proxy, true);
                if (Degiskenler.isProxySifreKullan)
                    myproxy.Credentials = new NetworkCredential(Degiskenler.proxyKullaniciAdi, Degiskenler.proxySifre);
                request.Proxy = myproxy;
            }

            var newCookies = new CookieContainer();
            foreach (var s in cerezler)
            {
                newCookies.Add(new Uri("https://ok.alviza.com.tr"), new Cookie(s.Name, s.Value));
            }

            request.AllowAutoRedirect = false;
            request.Method = "POST";
            // ContentLength comes from the byte array, not from str.Length; a non-ASCII character
            // such as ç takes two UTF-8 bytes, so the two lengths can differ.
            request.ContentLength = data.Length;
            request.CookieContainer = newCookies;
            request.Referer = "https://ok.alviza.com.tr:8056/api/v2/policy/view?mode=search&id=" + oturumNo + "&lang=0";
            request.Accept = "application/json, text/javascript, */*; q=0.01";
            request.UserAgent = "Mozilla/5.0 (Windows NT 6.1; WOW64; Trident/7.0; rv:11.0) like Gecko";
            request.ContentType = "text/plain; charset=UTF-8";
            request.Host = "ok.alviza.com.tr:8056";
            request.Headers.Add("X-Requested-With: XMLHttpRequest");
            // The body must be written and the stream closed before GetResponse, or the request
            // would not carry its declared length.
            var stream = request.GetRequestStream();
            stream.Write(data, 0, data.Length);
            stream.Close();

            var response = request.GetResponse();
            var enc = System.Text.Encoding.GetEncoding("utf-8");
            var responsestr = new StreamReader(response.GetResponseStream(), enc).ReadToEnd();
            return responsestr;
        }

        /// <summary>
        /// Returns true when the answer contains an empty "data":[] array, which drives the retry
        /// loop in pdftransfer. From the same answer it also cuts the link text into ekAlan4.
        /// </summary>
        private bool PolicySearch()
        {
            var now = DateTime.Now;
            var yil = now.Year;
            var ay = now.Month;
            var gun = now.Day;
            string day;

            if (now.Day >= 10)
            {
                day = now.Day.ToString();
            }
            else
            {
                day = "0" + now.Day.ToString();
            }

            var time = now.ToLongTimeString();

            var d = new DateTime(yil, ay, gun);
            var ed = d.ToString("dd.MM.yyyy", System.Globalization.CultureInfo.InvariantCulture);
            d = new DateTime(yil, ay, gun);
            var sd = d.ToString("dd.MM.yyyy", System.Globalization.CultureInfo.InvariantCulture);


            // Rebuilds link2 with the current time, so every retry sends a fresh value.
            link2 = Uri.EscapeDataString(sd + " " + ed + " " + day + " " + time + " " + yil);

            var request = (HttpWebRequest) WebRequest.Create("https://ok.alviza.com.tr:8056/api/v2/policy?meta=1&id=" + oturumNo + "&filter=police&draw=3&police_code=g-police-search&length=10&trc=PROD&mus_id=&_=1532341012245?filter=&search=&in_start=&in_end=" + link2);

            if ((isProxy) || (Degiskenler.isProxySifreKullan))
            {
                var myproxy = new WebProxy(proxy, true);
                if (Degiskenler.isProxySifreKullan)
                    myproxy.Credentials = new NetworkCredential(Degiskenler.proxyKullaniciAdi, Degiskenler.proxySifre);
                request.Proxy = myproxy;
            }

            var newCookies = new CookieContainer();
            foreach (var s in cerezler)
            {
                newCookies.Add(new Uri("https://ok.alviza.com.tr"), new Cookie(s.Name, s.Value));
            }

            request.CookieContainer = newCookies;
            request.Referer = "https://ok.alviza.com.tr:8056/api/v2/policy/view?mode=search&id=" + oturumNo + "&lang=0";
            request.Method = "GET";
            request.Accept = "application/x-www-form-urlencoded";
            request.UserAgent = "Mozilla/5.0 (Windows NT 6.1; WOW64; Trident/7.0; rv:11.0) like Gecko";
            request.Host = "ok.alviza.com.tr:8056";
            request.Headers.Add("X-Requested-With: XMLHttpRequest");
            request.Headers.Add("DNT: 1");
            var response = request.GetResponse();
            var responsestr = new StreamReader(response.GetResponseStream()).ReadToEnd();


            // The test is a plain text match, so whitespace such as "data": [] is not counted as
            // empty.
            var veriYok = responsestr.IndexOf(@"""data"":[]") > -1;
            // The marker at index 0 is ignored because the test is > 0. If no marker is found,
            // ekAlan4 keeps any value from an earlier try.
            if (responsestr.IndexOf(@"data_searche::admin_link") > 0)
            {
                // location1 skips the 10 characters of "admin_link" plus 3 more. location2 points
                // at the last character of the 4-character "#2gw". If "#2gw" is absent, IndexOf
                // gives -1 and location2 becomes 2.
                var location1 = responsestr.IndexOf("admin_link") + 13;
                var location2 = responsestr.IndexOf("#2gw", location1) + 3;
                var location3 = responsestr.IndexOf(@"data_searche::admin_link", location2) + 3;
                // Example: with "#2gw" at 500 and the next marker at 600, location2 is 503 and
                // location3 is 603. ekAlan4 is then the 100 characters from 503, starting with "w"
                // and ending with the marker's first three characters, "dat".
                if (location3 > location2)
                    ekAlan4 = responsestr.Substring(location2, location3 - location2);
            }

            return veriYok;
        }

        /// <summary>
        /// Loads the documents tab for the current link. The link2 it builds is the value
        /// DocumentPrint later puts in its Referer, because DocumentPrint does not rebuild link2.
        /// </summary>
        private void DocumentsTab()
        {
            var now = DateTime.Now;
            var yil = now.Year;
            var ay = now.Month;
            var gun = now.Day;
            string day;

            if (now.Day >= 10)
            {
                day = now.Day.ToString();
            }
            else
            {
                day = "0" + now.Day.ToString();
            }

            var time = now.ToLongTimeString();

            var d = new DateTime(yil, ay, gun);
            var ed = d.ToString("dd.MM.yyyy", System.Globalization.CultureInfo.InvariantCulture);
            d = new DateTime(yil, ay, gun);
            var sd = d.ToString("dd.MM.yyyy", System.Globalization.CultureInfo.InvariantCulture);


            link2 = Uri.EscapeDataString(sd + " " + ed + " " + day + " " + time + " " + yil);

            // ekAlan4 is inserted without escaping. link2 is used as both period_start and
            // period_end.
            var request = (HttpWebRequest) WebRequest.Create("https://ok.alviza.com.tr:8056/api/v2/policy/view?mode=search&id=" + oturumNo + "&g-act=tab-load&tab=documents&page=1&cnt=30&filter=&search=&in_start=&in_end=&download_as_editable=1&document_doctype=1&document_no=" + ekAlan4 + "&period_start=" + link2 + "&period_end=" + link2);


            if ((isProxy) || (Degiskenler.isProxySifreKullan))
            {
                var myproxy = new WebProxy(proxy, true);
                if (Degiskenler.isProxySifreKullan)
                    myproxy.Credentials = new NetworkCredential(Degiskenler.proxyKullaniciAdi, Degiskenler.proxySifre);
                request.Proxy = myproxy;
            }

            var newCookies = new CookieContainer();
            foreach (var s in cerezler)
            {
                newCookies.Add(new Uri("https://ok.alviza.com.tr"), new Cookie(s.Name, s.Value));
            }

            request.CookieContainer = newCookies;
            request.Method = "GET";
            request.Accept = "application/x-www-form-urlencoded";
            request.UserAgent = "Mozilla/5.0 (Windows NT 6.1; WOW64; Trident/7.0; rv:11.0) like Gecko";
            request.Host = "ok.alviza.com.tr:8056";
            var response = request.GetResponse();
            var responsestr = new StreamReader(response.GetResponseStream()).ReadToEnd();
        }

        /// <summary>
        /// Sends a print request to the same endpoint as SearchPost. The body is a form field
        /// holding JSON whose only variable part is oturumNo; doc_id and the other fields are fixed
        /// literals.
        /// </summary>
        private void DocumentPrint()
        {
            var post = "&json={\"admin_link\":\"" + oturumNo + "\",\"doc_id\":\"960962726\",\"doc_type\":\"07\",\"doc_type_description\":\"Poliçe\",\"process_type\":\"FLY\"}&g-act=document-print";
            // The literal "Poliçe" makes the UTF-8 byte count one larger than the string length,
            // which ContentLength must match.
            var data = System.Text.Encoding.UTF8.GetBytes(post);

            var request = (HttpWebRequest) WebRequest.Create(@"https://ok.alviza.com.tr:8056/api/v2/search/search");

            if ((isProxy) || (Degiskenler.isProxySifreKullan))
            {
                var myproxy = new WebProxy(proxy, true);
                if (Degiskenler.isProxySifreKullan)
                    myproxy.Credentials = new NetworkCredential(Degiskenler.proxyKullaniciAdi, Degiskenler.proxySifre);
                request.Proxy = myproxy;
            }

            var newCookies = new CookieContainer();
            foreach (var s in cerezler)
            {
                newCookies.Add(new Uri("https://ok.alviza.com.tr"), new Cookie(s.Name, s.Value));
            }

            request.AllowAutoRedirect = false;
            request.Method = "POST";
            request.ContentLength = data.Length;
            request.CookieContainer = newCookies;
            // This Referer uses the link2 value left by DocumentsTab.
            request.Referer = "https://ok.alviza.com.tr:8056/api/v2/policy/view?mode=search&id=" + oturumNo + "&g-act=tab-load&tab=documents&page=1&cnt=30&filter=&search=&in_start=&in_end=&download_as_editable=1&document_doctype=1&document_no=" + ekAlan4 + "&period_start=" + link2 + "&period_end=" + link2;
            request.Accept = "application/json, text/javascript, */*; q=0.01";
            request.UserAgent = "Mozilla/5.0 (Windows NT 6.1; WOW64; Trident/7.0; rv:11.0) like Gecko";
            request.ContentType = "text/plain; charset=UTF-8";
            request.Host = "ok.alviza.com.tr:8056";
            request.Headers.Add("X-Requested-With: XMLHttpRequest");
            var stream = request.GetRequestStream();
            stream.Write(data, 0, data.Length);
            stream.Close();

            var response = request.GetResponse();
            var enc = System.Text.Encoding.GetEncoding("utf-8");
            var responsestr = new StreamReader(response.GetResponseStream(), enc).ReadToEnd();
        }

        /// <summary>
        /// Downloads the document for the current link, saves it as a temp PDF, reads it back and
        /// adds it to ekler as an attachment of seciliPolice. The response stream is saved as is,
        /// with no check of its content type.
        /// </summary>
        private void DocumentDownload()
        {
            var now = DateTime.Now;
            var yil = now.Year;
            var ay = now.Month;
            var gun = now.Day;
            string day;

            if (now.Day >= 10)
            {
                day = now.Day.ToString();
            }
            else
            {
                day = "0" + now.Day.ToString();
            }

            var time = now.ToLongTimeString();

            var d = new DateTime(yil, ay, gun);
            var ed = d.ToString("dd.MM.yyyy", System.Globalization.CultureInfo.InvariantCulture);
            d = new DateTime(yil, ay, gun);
            var sd = d.ToString("dd.MM.yyyy", System.Globalization.CultureInfo.InvariantCulture);


            // This fresh link2 is used only in the Referer below; the URL itself carries
            // document_no with ".0" appended.
            link2 = Uri.EscapeDataString(sd + " " + ed + " " + day + " " + time + " " + yil);

            var request = (HttpWebRequest) WebRequest.Create("https://ok.alviza.com.tr:8056/api/v2/policy/view?mode=search&id=" + oturumNo + "&g-act=tab-load&tab=documents&page=1&cnt=30&filter=&search=&in_start=&in_end=&download_as_editable=1&document_doctype=1&document_no=" + ekAlan4 + ".0");

            if ((isProxy) || (Degiskenler.isProxySifreKullan))
            {
                var myproxy = new WebProxy(proxy, true);
                if (Degiskenler.isProxySifreKullan)
                    myproxy.Credentials = new NetworkCredential(Degiskenler.proxyKullaniciAdi, Degiskenler.proxySifre);
                request.Proxy = myproxy;
            }

            var newCookies = new CookieContainer();
            foreach (var s in cerezler)
            {
                newCookies.Add(new Uri("https://ok.alviza.com.tr"), new Cookie(s.Name, s.Value));
            }

            request.CookieContainer = newCookies;
            request.Method = "GET";
            request.Accept = "application/x-www-form-urlencoded";
            request.UserAgent = "Mozilla/5.0 (Windows NT 6.1; WOW64; Trident/7.0; rv:11.0) like Gecko";
            request.Host = "ok.alviza.com.tr:8056";
            request.Referer = "https://ok.alviza.com.tr:8056/api/v2/policy/view?mode=search&id=" + oturumNo + "&g-act=tab-load&tab=documents&page=1&cnt=30&filter=&search=&in_start=&in_end=&download_as_editable=1&document_doctype=1&document_no=" + ekAlan4 + "&period_start=" + link2 + "&period_end=" + link2;
            var response = request.GetResponse();
            var responsestr = response.GetResponseStream();


            try
            {
                // The file name is the text from the start of "'2gw#" up to, but not including,
                // "1#3'>". For x'2gw#ABC1#3'>y, location1 is 1 and location2 is 9, which gives
                // '2gw#ABC. A missing marker, or one marker in the wrong order, makes Substring
                // throw, and the catch below ends the method without adding anything.
                var location1 = ekAlan4.IndexOf("'2gw#");
                var location2 = ekAlan4.IndexOf("1#3'>");


                // Path.Combine with one argument returns the temp path unchanged, and GetTempPath
                // ends with a separator. ekAlan4 now holds the file path, not the link text.
                ekAlan4 = Path.Combine(Path.GetTempPath()) + "\\" + ekAlan4.Substring(location1, location2 - location1) + ".pdf";
                // An existing file with the same name is overwritten.
                CopyStreamFile(responsestr, ekAlan4);
                seciliPolice.Dokuman = ekAlan4;
                var eklers = new PoliceEklerSurregate();
                eklers.PoliceID = seciliPolice.PolId;
                eklers.Aciklama = ekAlan4;
                eklers.PoliceNo = seciliPolice.PoliceNo;
                eklers.ZeyilNo = seciliPolice.ZeyilNo;
                eklers.MusID = seciliPolice.MusID;
                // The file is read back in full so its bytes travel in the attachment object, not
                // as a path.
                var streami = new FileStream(ekAlan4, FileMode.Open, FileAccess.Read);
                var br = new BinaryReader(streami);
                var dataBytes = br.ReadBytes((int) streami.Length);
                br.Close();
                streami.Close();
                eklers.Dosya = dataBytes;
                eklers.DosyaAdi = Path.GetFileName(ekAlan4);
                eklers.DosyaUzanti = Path.GetExtension(ekAlan4);
                // ekler gains one entry for each download that gets this far.
                ekler.Add(eklers);
            }
            catch (Exception x)
            {
            }
        }

        /// <summary>
        /// Copies from the stream's current position to its end into destPath, creating the file or
        /// truncating an existing one. The caller keeps ownership of stream, which is not disposed
        /// here.
        /// </summary>
        public static void CopyStreamFile(Stream stream, string destPath)
        {
            using (var fileStream = new FileStream(destPath, FileMode.Create, FileAccess.Write))
            {
                stream.CopyTo(fileStream);
            }
        }

        /// <summary>
        /// Logs in to the form-post API and stores the returned key in wsOturumAnahtari; if the
        /// answer lacks LoginData, the key is left unchanged. The ServicePointManager settings
        /// apply to the whole process, so later requests use them too.
        /// </summary>
        private void WsLogin()
        {
            ServicePointManager.SecurityProtocol = SecurityProtocolType.Tls | SecurityProtocolType.Tls11 | SecurityProtocolType.Tls12;
            // The callback accepts a server certificate only when it reports no SSL policy errors.
            ServicePointManager.ServerCertificateValidationCallback = (a, b, c, d) => { return d == SslPolicyErrors.None; };
            // Only the password is URL-encoded: "a b&c" becomes "a+b%26c". The login name is
            // inserted as is.
            var post = @"login={""login"":""" + WSKullaniciAdi + @""",""password"":""" + HttpUtility.UrlEncode(WSSifre) + @"""}";
            var data = System.Text.Encoding.UTF8.GetBytes(post);

            var request = (HttpWebRequest) WebRequest.Create("https://www.alviza.com.tr:8042/Api/HttpAPI.aspx?wsdl");

            if ((isProxy) || (Degiskenler.isProxySifreKullan))
            {
                var myproxy = new WebProxy(proxy, true);
                if (Degiskenler.isProxySifreKullan)
                    myproxy.Credentials = new NetworkCredential(Degiskenler.proxyKullaniciAdi, Degiskenler.proxySifre);
                request.Proxy = myproxy;
            }

            request.Method = "POST";
            request.ContentLength = data.Length;
            request.Accept = "application/x-www-form-urlencoded";
            request.UserAgent = "Mozilla/4.0 (compatible; MSIE 6.0; Windows NT 5.2; .NET CLR 1.0.3705;)";
            request.ContentType = "application/x-www-form-urlencoded";
            request.Host = "www.alviza.com.tr:8042";
            request.Headers.Add("X-Requested-With: XMLHttpRequest");

            try
            {
                var stream = request.GetRequestStream();
                stream.Write(data, 0, data.Length);
                stream.Close();

                var response = request.GetResponse();
                var responsestr = new StreamReader(response.GetResponseStream(), System.Text.Encoding.UTF8).ReadToEnd();


                // The Contains test only guards the parse. JObject.Parse still throws on invalid
                // JSON, and that exception is not a WebException, so it leaves the method. For a
                // string value, ToString gives the text without quotes.
                if (responsestr.Contains("LoginData"))
                {
                    var loginbilg = Newtonsoft.Json.Linq.JObject.Parse(responsestr);

                    wsOturumAnahtari = loginbilg["LoginData"].ToString();
                }
            }
            catch (WebException webEx)
            {
                // By the time LogYaz is called, log holds the Durum.Log(5) text. The empty inner
                // catch keeps a failure while logging from leaving the method.
                try
                {
                    log = webEx.Message;
                    if (webEx.Response != null)
                        using (var errorResponse = new StreamReader(webEx.Response.GetResponseStream()))
                            log = errorResponse.ReadToEnd();

                    log = Durum.Log(5);
                    barDurum.Durum++;
                    LogYaz(log, "Hata!");
                }
                catch
                {
                }
            }
        }

        /// <summary>
        /// Lists offers for the date range with the key from WsLogin, then hands each offer to
        /// PoliceGetir. IsOkunan receives the count, and the progress counter moves on once before
        /// the loop.
        /// </summary>
        private void WsOfferList()
        {
            ServicePointManager.SecurityProtocol = SecurityProtocolType.Tls | SecurityProtocolType.Tls11 | SecurityProtocolType.Tls12;
            ServicePointManager.ServerCertificateValidationCallback = (a, b, c, d) => { return d == SslPolicyErrors.None; };
            // int.Parse runs outside the try: acenKodu "0042" is sent as 42, and a non-number
            // throws FormatException to the caller.
            var post = "function=ListOffersWithDocument&service=UserOperationService&TID=YOUR_TENANT_ID&domain=GROUP&p_PolicyTypeID=" + int.Parse(acenKodu) + "&p_FromDate=" +
                       TarihCevir(baslangicTarihi, '/') + "&p_ToDate=" + TarihCevir(bitisTarihi, '/') + "&Closed=False";
            var data = System.Text.Encoding.UTF8.GetBytes(post);

            var request = (HttpWebRequest) WebRequest.Create("https://www.alviza.com.tr:8042/Api/HttpAPI.aspx?wsdl");

            if ((isProxy) || (Degiskenler.isProxySifreKullan))
            {
                var myproxy = new WebProxy(proxy, true);
                if (Degiskenler.isProxySifreKullan)
                    myproxy.Credentials = new NetworkCredential(Degiskenler.proxyKullaniciAdi, Degiskenler.proxySifre);
                request.Proxy = myproxy;
            }

            request.Method = "POST";
            request.ContentLength = data.Length;
            request.Accept = "application/x-www-form-urlencoded";
            request.UserAgent = "Mozilla/4.0 (compatible; MSIE 6.0; Windows NT 5.2; .NET CLR 1.0.3705;)";
            request.ContentType = "application/x-www-form-urlencoded";
            request.Host = "www.alviza.com.tr:8042";
            request.Headers.Add("X-Requested-With: XMLHttpRequest");
            // Without a prior successful WsLogin, this header carries whatever wsOturumAnahtari
            // already holds.
            request.Headers.Add("LoginData: " + wsOturumAnahtari);
            try
            {
                var stream = request.GetRequestStream();
                stream.Write(data, 0, data.Length);
                stream.Close();

                var response = request.GetResponse();
                // An empty body deserializes to null, and reading Success then throws an exception
                // that the WebException handler does not catch.
                var yanit = Newtonsoft.Json.JsonConvert.DeserializeObject<WsTeklif>(new StreamReader(response.GetResponseStream()).ReadToEnd());

                if (yanit.Success)
                {
                    IsOkunan = yanit.Data.PolicyProposalLists.Count;
                    barDurum.Durum++;
                    foreach (var teklif in yanit.Data.PolicyProposalLists)
                    {
                        PoliceGetir(teklif);
                    }
                }
            }
            catch (WebException webEx)
            {
                try
                {
                    log = webEx.Message;
                    if (webEx.Response != null)
                        using (var errorResponse = new StreamReader(webEx.Response.GetResponseStream()))
                            log = errorResponse.ReadToEnd();

                    log = Durum.Log(5);
                    barDurum.Durum++;
                    LogYaz(log, "Hata!");
                }
                catch
                {
                }
            }
        }
    }
}
