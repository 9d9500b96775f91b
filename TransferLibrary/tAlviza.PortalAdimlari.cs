/*
 * Drives one portal through a chain of HTTP steps: each method sends one GET or form POST and
 * returns the decoded page, except sonucKontrol, which returns whether the result page had a body.
 * Every method builds a new cookie container from cerezler, applies the same proxy rule from
 * this.proxy and Degiskenler, sets browser-like headers and reads the whole response. act5, act9
 * and act11 rebuild a time token in link2, and act5 and act11 then store the fetched URL in
 * sonAdres. Steps that send sonAdres as their Referer therefore depend on which of those two ran
 * last. No exception is caught, so a network failure or HTTP error status stops the chain at the
 * failing call.
 */
using Aspose.Cells;
using HtmlAgilityPack;
using System;
using System.Data;
using System.Drawing.Imaging;
using System.Globalization;
using System.IO;
using System.IO.Compression;
using System.Net;
using System.Runtime.Serialization.Formatters.Binary;
using System.Text;
using System.Web;
using BeltaVik;

namespace TransferLibrary
{
    public partial class tAlviza
    {
        /// <summary>
        /// First step: loads the form page with the cookies in cerezler and returns its HTML. The
        /// Referer is fixed here and does not depend on sonAdres.
        /// </summary>
        private string act1()
        {
            // oturumNo is concatenated into the query without URL encoding, so it must already be
            // query-safe. If it is null, the concatenation yields an empty ididk value rather than
            // throwing.
            HttpWebRequest request = (HttpWebRequest)WebRequest.Create("http://umzug-portal.example/index.php?go=0&g=5&ididk=" + oturumNo);

            // Each request gets a new container holding only the cookies in cerezler. Cookies the
            // server sets in this response go into this local container and are dropped when the
            // method returns, so the next step sends cerezler again as it is.
            CookieContainer container = new CookieContainer();
            // Only Name and Value are copied from each entry, so any domain, path, expiry or
            // secure flag it carried is dropped and the cookie is filed under the portal host. If
            // cerezler is null, the foreach throws NullReferenceException before any request is
            // sent.
            foreach (var x in cerezler)
            {
                container.Add(new Uri("http://umzug-portal.example"), new Cookie(x.Name, x.Value));
            }
            HttpWebResponse response;

            // The proxy is used when either flag is set, so this.proxy must hold a usable address
            // even when only isProxySifreKullan is true. The second constructor argument makes
            // local addresses bypass the proxy.
            if (this.isProxy || Degiskenler.isProxySifreKullan)
            {
                WebProxy proxy = new WebProxy(this.proxy, true);
                if (Degiskenler.isProxySifreKullan)
                {
                    // Credentials are attached only when the password flag is set; with isProxy
                    // alone the proxy is used anonymously.
                    proxy.Credentials = new NetworkCredential(Degiskenler.proxyKullaniciAdi, Degiskenler.proxySifre);
                }
                request.Proxy = proxy;
            }
            request.CookieContainer = container;
            request.Method = "GET";
            // This fixed Referer adds bereichid=14 to the requested URL, so it names a page that
            // this method itself never fetches.
            request.Referer = "http://umzug-portal.example/index.php?go=0&g=5&ididk=" + oturumNo + "&bereichid=14";

            request.Accept = "text/html, application/xhtml+xml, */*";
            request.UserAgent = "Mozilla/5.0 (Windows NT 6.1; WOW64; Trident/7.0; rv:11.0) like Gecko";
            // Host is set to the same host the URL already names, so it changes nothing unless the
            // URL and this value are edited separately.
            request.Host = "umzug-portal.example";
            request.Headers.Add("Accept-Encoding", "gzip, deflate");
            // With automatic decompression the reader below receives plain text even when the
            // server compresses the body in answer to the Accept-Encoding header above.
            request.AutomaticDecompression = DecompressionMethods.GZip | DecompressionMethods.Deflate;
            request.Headers.Add("Accept-Language", "tr-TR");
            // GetResponse throws WebException for 4xx and 5xx statuses, so this method only ever
            // returns bodies of successful responses.
            response = (HttpWebResponse)request.GetResponse();


            Stream receiveStream1 = response.GetResponseStream();
            // StreamReader with no encoding argument reads UTF-8 and honours a byte order mark.
            // This differs from the POST steps, which decode as ISO-8859-1.
            StreamReader readStream1 = new StreamReader(receiveStream1);
            var readhtml1 = readStream1.ReadToEnd();
            // Closing the response also closes its stream, so the reader must have finished
            // ReadToEnd before this line.
            response.Close();
            return readhtml1;
        }
        /// <summary>
        /// Posts the form body shown below with sonAdres as the Referer. act7, act8 and act14 post the
        /// same body with the same Referer, and act10 posts it with a fixed Referer.
        /// </summary>
        private string act2()
        {

            // The body is fixed text apart from oturumNo, which is inserted without encoding. Any '&',
            // '=' or space in oturumNo would split or corrupt the form fields. The non-ASCII text is
            // already percent-encoded, so the body is pure ASCII and its byte and character counts
            // match.
            string postData = "go=0&g=5&ididk=" + oturumNo + "&bereichid=14&weitergeben=2&unterbereichid=99&PLZEINGABE=50969&ibdegf=1&beratungsmodus=1&umzzust=1&umzbehartd=1&persanzrot=1&persanzrot1=&persanzrot2=&persanzrot3=&persanzwgf2=0&persanzkind2=0&persanzkind=0&persanzkind1=0&persanzkind3=0&persanzjugend3=0&persanzhund0=1&persanzjugend0=0&persanzjugend=0&persanzhund1=0&persanzsenior0=0&persanzsenior=0&umzgbald=0&umzgtag=26&umzgmonat=10&umzgjahr=2019&schritt=Textfeld+ohne+Sonderzeichen+auf+Plausibilit%C3%A4t+pr%C3%BCfen.";
            // ContentLength below is taken from this byte array, not from postData.Length, so it
            // matches exactly what is written to the request stream.
            byte[] postBytes = Encoding.UTF8.GetBytes(postData);

            HttpWebRequest request = (HttpWebRequest)WebRequest.Create("http://umzug-portal.example/index.php");
            CookieContainer container = new CookieContainer();
            foreach (var x in cerezler)
            {
                container.Add(new Uri("http://umzug-portal.example"), new Cookie(x.Name, x.Value));
            }
            if (this.isProxy || Degiskenler.isProxySifreKullan)
            {
                WebProxy proxy = new WebProxy(this.proxy, true);
                if (Degiskenler.isProxySifreKullan)
                {
                    proxy.Credentials = new NetworkCredential(Degiskenler.proxyKullaniciAdi, Degiskenler.proxySifre);
                }
                request.Proxy = proxy;
            }
            request.Method = "POST";
            // This value must equal the byte count written at the stream below; writing a
            // different number of bytes makes the request fail.
            request.ContentLength = postBytes.Length;
            request.CookieContainer = container;
            // Before the first act5 or act11 call, sonAdres holds whatever value the rest of the
            // class gave it, and that value is sent unchanged.
            request.Referer = sonAdres;
            request.Accept = "text/html, application/xhtml+xml, */*";
            request.UserAgent = "Mozilla/5.0 (Windows NT 6.1; WOW64; Trident/7.0; rv:11.0) like Gecko";

            request.ContentType = "application/x-www-form-urlencoded";
            request.Host = "umzug-portal.example";
            request.Headers.Add("Accept-Encoding", "gzip, deflate");
            request.AutomaticDecompression = DecompressionMethods.GZip | DecompressionMethods.Deflate;


            // The body must be written and the stream closed before GetResponse; GetResponse sends
            // the finished request and reads the reply.
            Stream requestStream = request.GetRequestStream();
            requestStream.Write(postBytes, 0, postBytes.Length);
            requestStream.Close();

            HttpWebResponse response = (HttpWebResponse)request.GetResponse();

            // The using block disposes the response after the body is read, even if decoding
            // throws.
            using (response)
                return new StreamReader(response.GetResponseStream(), Encoding.GetEncoding("ISO-8859-1")).ReadToEnd();
        }
        /// <summary>
        /// Posts the form with baslangicTarihi in the umzgtag field and a fixed Referer, without
        /// reading or changing sonAdres. The date's dots become slashes, so "26.10.2019" is sent as
        /// umzgtag=26/10/2019 with no further encoding. If baslangicTarihi is null, Replace throws
        /// before any request is built.
        /// </summary>
        private string act3()
        {

            // Compared with act7's body, this one has the date in umzgtag and different fixed
            // values in umzgmonat and umzgjahr. Like act7's body, it has no persanzhund1 field.
            string postData = "go=0&g=5&ididk=" + oturumNo + "&bereichid=14&weitergeben=2&unterbereichid=99&PLZEINGABE=50969&ibdegf=1&beratungsmodus=1&umzzust=1&umzbehartd=1&persanzrot=1&persanzrot1=&persanzrot2=&persanzrot3=&persanzwgf2=0&persanzkind2=0&persanzkind=0&persanzkind1=0&persanzkind3=0&persanzjugend3=0&persanzhund0=1&persanzjugend0=0&persanzjugend=0&persanzsenior0=0&persanzsenior=0&umzgbald=0&umzgtag=" + baslangicTarihi.Replace('.', '/') + "&umzgmonat=13&umzgjahr=2015&schritt=Textfeld+ohne+Sonderzeichen+auf+Plausibilit%C3%A4t+pr%C3%BCfen.";
            byte[] postBytes = Encoding.UTF8.GetBytes(postData);

            HttpWebRequest request = (HttpWebRequest)WebRequest.Create("http://umzug-portal.example/index.php");
            CookieContainer container = new CookieContainer();
            foreach (var x in cerezler)
            {
                container.Add(new Uri("http://umzug-portal.example"), new Cookie(x.Name, x.Value));
            }
            if (this.isProxy || Degiskenler.isProxySifreKullan)
            {
                WebProxy proxy = new WebProxy(this.proxy, true);
                if (Degiskenler.isProxySifreKullan)
                {
                    proxy.Credentials = new NetworkCredential(Degiskenler.proxyKullaniciAdi, Degiskenler.proxySifre);
                }
                request.Proxy = proxy;
            }
            request.Method = "POST";
            request.ContentLength = postBytes.Length;
            request.CookieContainer = container;
            // The Referer is fixed and the same as act1's, so this step sends the same request
            // whatever step ran before it.
            request.Referer = "http://umzug-portal.example/index.php?go=0&g=5&ididk=" + oturumNo + "&bereichid=14";

            request.Accept = "text/html, application/xhtml+xml, */*";
            request.UserAgent = "Mozilla/5.0 (Windows NT 6.1; WOW64; Trident/7.0; rv:11.0) like Gecko";

            request.ContentType = "application/x-www-form-urlencoded";
            request.Host = "umzug-portal.example";
            request.Headers.Add("Accept-Encoding", "gzip, deflate");
            request.AutomaticDecompression = DecompressionMethods.GZip | DecompressionMethods.Deflate;


            Stream requestStream = request.GetRequestStream();
            requestStream.Write(postBytes, 0, postBytes.Length);
            requestStream.Close();

            HttpWebResponse response = (HttpWebResponse)request.GetResponse();

            using (response)
                return new StreamReader(response.GetResponseStream(), Encoding.GetEncoding("ISO-8859-1")).ReadToEnd();
        }
        /// <summary>
        /// Posts the form with bitisTarihi as the umzgbald field and sonAdres as the Referer.
        /// </summary>
        private string act4()
        {

            // This body has no umzgtag field; the date goes into umzgbald instead, with dots
            // turned into slashes as in act3. A null bitisTarihi throws at Replace before any
            // request is sent.
            string postData = "go=0&g=5&ididk=" + oturumNo + "&bereichid=14&weitergeben=2&unterbereichid=99&PLZEINGABE=50969&ibdegf=1&beratungsmodus=1&umzzust=1&umzbehartd=1&persanzrot=1&persanzrot1=&persanzrot2=&persanzrot3=&persanzwgf2=0&persanzkind2=0&persanzkind=0&persanzkind1=0&persanzkind3=0&persanzjugend3=0&persanzhund0=1&persanzjugend0=0&persanzjugend=0&persanzsenior0=0&persanzsenior=0&umzgbald=" + bitisTarihi.Replace('.', '/') + "&umzgmonat=13&umzgjahr=2015&schritt=Textfeld+ohne+Sonderzeichen+auf+Plausibilit%C3%A4t+pr%C3%BCfen.";
            byte[] postBytes = Encoding.UTF8.GetBytes(postData);

            HttpWebRequest request = (HttpWebRequest)WebRequest.Create("http://umzug-portal.example/index.php");
            CookieContainer container = new CookieContainer();
            foreach (var x in cerezler)
            {
                container.Add(new Uri("http://umzug-portal.example"), new Cookie(x.Name, x.Value));
            }
            if (this.isProxy || Degiskenler.isProxySifreKullan)
            {
                WebProxy proxy = new WebProxy(this.proxy, true);
                if (Degiskenler.isProxySifreKullan)
                {
                    proxy.Credentials = new NetworkCredential(Degiskenler.proxyKullaniciAdi, Degiskenler.proxySifre);
                }
                request.Proxy = proxy;
            }
            request.Method = "POST";
            request.ContentLength = postBytes.Length;
            request.CookieContainer = container;
            // sonAdres is read here but not written, so act4 leaves the Referer chain unchanged
            // for the steps after it.
            request.Referer = sonAdres;
            request.Accept = "text/html, application/xhtml+xml, */*";
            request.UserAgent = "Mozilla/5.0 (Windows NT 6.1; WOW64; Trident/7.0; rv:11.0) like Gecko";

            request.ContentType = "application/x-www-form-urlencoded";
            request.Host = "umzug-portal.example";
            request.Headers.Add("Accept-Encoding", "gzip, deflate");
            request.AutomaticDecompression = DecompressionMethods.GZip | DecompressionMethods.Deflate;


            Stream requestStream = request.GetRequestStream();
            requestStream.Write(postBytes, 0, postBytes.Length);
            requestStream.Close();

            HttpWebResponse response = (HttpWebResponse)request.GetResponse();

            using (response)
                return new StreamReader(response.GetResponseStream(), Encoding.GetEncoding("ISO-8859-1")).ReadToEnd();
        }
        /// <summary>
        /// Builds a token from the current time, sends it as a second ididk value after oturumNo, and
        /// then records the requested URL in sonAdres. Steps that run later and read sonAdres send this URL
        /// as their Referer, so the order of calls decides what each request claims as its previous
        /// page.
        /// </summary>
        private string act5()
        {

            // DateTime.Now is read once, so every part of the token comes from the same instant.
            // Reading the clock again for each part could mix values from both sides of midnight.
            DateTime simdi = DateTime.Now;
            int yil = simdi.Year;
            int ay = simdi.Month;
            int gun = simdi.Day;



            string gunl, zaman;
            // Pads single-digit days with a leading zero, so day 7 gives "07" and day 15 gives
            // "15". This is the same text as the dd part of tarih.
            if (simdi.Day < 10)
                gunl = "0" + simdi.Day;
            else
                gunl = simdi.Day + "";
            // ToLongTimeString uses the current culture's pattern, so the token depends on the
            // machine's settings. Under tr-TR it looks like "14:05:09", while under en-US it reads
            // "2:05:09 PM", and that space is encoded as '+'.
            string saat = simdi.ToLongTimeString();

            DateTime t = new DateTime(yil, ay, gun);
            zaman = t.ToString("HH:mm:ss", CultureInfo.InvariantCulture);
            t = new DateTime(yil, ay, gun);
            // The invariant culture fixes this part as four-digit year, two-digit month and
            // two-digit day separated by spaces, whatever the machine's culture.
            string tarih = t.ToString("yyyy MM dd", CultureInfo.InvariantCulture);



            // The token is tarih/zaman/gunl/saat/yil, URL-encoded as one value. On day 7 it reads
            // "YYYY MM 07/00:00:00/07/<long time>/YYYY". HttpUtility.UrlEncode turns each space
            // into '+', each '/' into "%2f" and each ':' into "%3a". The result is kept in link2
            // and replaces any earlier token.
            link2 = HttpUtility.UrlEncode(tarih + "/" + zaman + "/" + gunl + "/" + saat + "/" + yil);


            // The URL carries ididk twice: first the raw oturumNo, then the encoded token. The
            // same string is stored in sonAdres at the end of the method.
            string url = "http://umzug-portal.example/index.php?go=0&g=22&ididk=" + oturumNo + "&weitergeben=2&ididk=" + link2;
            HttpWebRequest request = (HttpWebRequest)WebRequest.Create(url);
            CookieContainer container = new CookieContainer();
            foreach (var x in cerezler)
            {
                container.Add(new Uri("http://umzug-portal.example"), new Cookie(x.Name, x.Value));
            }
            if (this.isProxy || Degiskenler.isProxySifreKullan)
            {
                WebProxy proxy = new WebProxy(this.proxy, true);
                if (Degiskenler.isProxySifreKullan)
                {
                    proxy.Credentials = new NetworkCredential(Degiskenler.proxyKullaniciAdi, Degiskenler.proxySifre);
                }
                request.Proxy = proxy;
            }
            request.CookieContainer = container;
            request.Method = "GET";
            // sonAdres is read here, before it is overwritten at the end of the method, so this
            // request claims the previous step's URL as its Referer.
            request.Referer = sonAdres;
            request.Accept = "text/html, application/xhtml+xml, image/jxr, */*";
            request.UserAgent = "Mozilla/5.0 (Windows NT 6.1; WOW64; Trident/7.0; rv:11.0) like Gecko";
            request.Host = "umzug-portal.example";
            // This single-string form of Headers.Add splits the text at the colon into the header
            // name and value, so it sends the same header as the two-argument form used in act1.
            request.Headers.Add("Accept-Language: tr-TR");
            request.Headers.Add("Accept-Encoding", "gzip, deflate");
            request.AutomaticDecompression = DecompressionMethods.GZip | DecompressionMethods.Deflate;


            HttpWebResponse response = (HttpWebResponse)request.GetResponse();

            // Read with the default UTF-8 decoding, like the other GET steps.
            var content = new StreamReader(response.GetResponseStream()).ReadToEnd();
            response.Close();
            // sonAdres is only updated after the response body has been read. If GetResponse throws,
            // sonAdres keeps its previous value.
            sonAdres = url;
            return content;
        }
        /// <summary>
        /// Reloads the form page with the same URL as act1 but sends sonAdres as the Referer. This page
        /// is read with the default UTF-8 decoding.
        /// </summary>
        private string act6()
        {
            // The URL matches act1's; only the Referer differs, taken from sonAdres instead of the
            // fixed page.
            HttpWebRequest request = (HttpWebRequest)WebRequest.Create("http://umzug-portal.example/index.php?go=0&g=5&ididk=" + oturumNo);

            CookieContainer container = new CookieContainer();
            foreach (var x in cerezler)
            {
                container.Add(new Uri("http://umzug-portal.example"), new Cookie(x.Name, x.Value));
            }
            HttpWebResponse response;

            if (this.isProxy || Degiskenler.isProxySifreKullan)
            {
                WebProxy proxy = new WebProxy(this.proxy, true);
                if (Degiskenler.isProxySifreKullan)
                {
                    proxy.Credentials = new NetworkCredential(Degiskenler.proxyKullaniciAdi, Degiskenler.proxySifre);
                }
                request.Proxy = proxy;
            }
            request.CookieContainer = container;
            request.Method = "GET";
            // After act5 or act11, this sends the time-token URL they fetched; before either has
            // run, it sends sonAdres's earlier value.
            request.Referer = sonAdres;
            request.Accept = "text/html, application/xhtml+xml, */*";
            request.UserAgent = "Mozilla/5.0 (Windows NT 6.1; WOW64; Trident/7.0; rv:11.0) like Gecko";
            request.Host = "umzug-portal.example";
            request.Headers.Add("Accept-Language", "tr-TR");
            request.Headers.Add("Accept-Encoding", "gzip, deflate");
            request.AutomaticDecompression = DecompressionMethods.GZip | DecompressionMethods.Deflate;
            // An HTTP error status throws here, so the content below always comes from a
            // successful response.
            response = (HttpWebResponse)request.GetResponse();

            var content = new StreamReader(response.GetResponseStream()).ReadToEnd();
            response.Close();
            return content;
        }
        /// <summary>
        /// Posts the same body as act2 with sonAdres as the Referer.
        /// </summary>
        private string act7()
        {

            // This body omits the persanzhund1=0 field that act2's body carries; all its other
            // fields match act2's. act8, act10 and act14 send this same shorter body.
            string postData = "go=0&g=5&ididk=" + oturumNo + "&bereichid=14&weitergeben=2&unterbereichid=99&PLZEINGABE=50969&ibdegf=1&beratungsmodus=1&umzzust=1&umzbehartd=1&persanzrot=1&persanzrot1=&persanzrot2=&persanzrot3=&persanzwgf2=0&persanzkind2=0&persanzkind=0&persanzkind1=0&persanzkind3=0&persanzjugend3=0&persanzhund0=1&persanzjugend0=0&persanzjugend=0&persanzsenior0=0&persanzsenior=0&umzgbald=0&umzgtag=26&umzgmonat=10&umzgjahr=2019&schritt=Textfeld+ohne+Sonderzeichen+auf+Plausibilit%C3%A4t+pr%C3%BCfen.";
            byte[] postBytes = Encoding.UTF8.GetBytes(postData);

            HttpWebRequest request = (HttpWebRequest)WebRequest.Create("http://umzug-portal.example/index.php");
            CookieContainer container = new CookieContainer();
            foreach (var x in cerezler)
            {
                container.Add(new Uri("http://umzug-portal.example"), new Cookie(x.Name, x.Value));
            }
            if (this.isProxy || Degiskenler.isProxySifreKullan)
            {
                WebProxy proxy = new WebProxy(this.proxy, true);
                if (Degiskenler.isProxySifreKullan)
                {
                    proxy.Credentials = new NetworkCredential(Degiskenler.proxyKullaniciAdi, Degiskenler.proxySifre);
                }
                request.Proxy = proxy;
            }
            request.Method = "POST";
            request.ContentLength = postBytes.Length;
            request.CookieContainer = container;
            // sonAdres is read but not written, so calling this step does not change the Referer
            // of the steps after it.
            request.Referer = sonAdres;
            request.Accept = "text/html, application/xhtml+xml, */*";
            request.UserAgent = "Mozilla/5.0 (Windows NT 6.1; WOW64; Trident/7.0; rv:11.0) like Gecko";

            request.ContentType = "application/x-www-form-urlencoded";
            request.Host = "umzug-portal.example";
            request.Headers.Add("Accept-Encoding", "gzip, deflate");
            request.AutomaticDecompression = DecompressionMethods.GZip | DecompressionMethods.Deflate;


            Stream requestStream = request.GetRequestStream();
            requestStream.Write(postBytes, 0, postBytes.Length);
            requestStream.Close();

            HttpWebResponse response = (HttpWebResponse)request.GetResponse();

            using (response)
                return new StreamReader(response.GetResponseStream(), Encoding.GetEncoding("ISO-8859-1")).ReadToEnd();
        }
        /// <summary>
        /// Posts the same body as act2 with sonAdres as the Referer.
        /// </summary>
        private string act8()
        {

            // The request built here matches act7's in URL, body, headers and Referer source, so
            // the two methods can be swapped in the call order without any change in what is sent.
            string postData = "go=0&g=5&ididk=" + oturumNo + "&bereichid=14&weitergeben=2&unterbereichid=99&PLZEINGABE=50969&ibdegf=1&beratungsmodus=1&umzzust=1&umzbehartd=1&persanzrot=1&persanzrot1=&persanzrot2=&persanzrot3=&persanzwgf2=0&persanzkind2=0&persanzkind=0&persanzkind1=0&persanzkind3=0&persanzjugend3=0&persanzhund0=1&persanzjugend0=0&persanzjugend=0&persanzsenior0=0&persanzsenior=0&umzgbald=0&umzgtag=26&umzgmonat=10&umzgjahr=2019&schritt=Textfeld+ohne+Sonderzeichen+auf+Plausibilit%C3%A4t+pr%C3%BCfen.";
            byte[] postBytes = Encoding.UTF8.GetBytes(postData);

            HttpWebRequest request = (HttpWebRequest)WebRequest.Create("http://umzug-portal.example/index.php");
            CookieContainer container = new CookieContainer();
            foreach (var x in cerezler)
            {
                container.Add(new Uri("http://umzug-portal.example"), new Cookie(x.Name, x.Value));
            }
            if (this.isProxy || Degiskenler.isProxySifreKullan)
            {
                WebProxy proxy = new WebProxy(this.proxy, true);
                if (Degiskenler.isProxySifreKullan)
                {
                    proxy.Credentials = new NetworkCredential(Degiskenler.proxyKullaniciAdi, Degiskenler.proxySifre);
                }
                request.Proxy = proxy;
            }
            request.Method = "POST";
            request.ContentLength = postBytes.Length;
            request.CookieContainer = container;
            // Like act7, this reads sonAdres and leaves it unchanged.
            request.Referer = sonAdres;
            request.Accept = "text/html, application/xhtml+xml, */*";
            request.UserAgent = "Mozilla/5.0 (Windows NT 6.1; WOW64; Trident/7.0; rv:11.0) like Gecko";

            request.ContentType = "application/x-www-form-urlencoded";
            request.Host = "umzug-portal.example";
            request.Headers.Add("Accept-Encoding", "gzip, deflate");
            request.AutomaticDecompression = DecompressionMethods.GZip | DecompressionMethods.Deflate;


            Stream requestStream = request.GetRequestStream();
            requestStream.Write(postBytes, 0, postBytes.Length);
            requestStream.Close();

            HttpWebResponse response = (HttpWebResponse)request.GetResponse();

            using (response)
                return new StreamReader(response.GetResponseStream(), Encoding.GetEncoding("ISO-8859-1")).ReadToEnd();
        }
        /// <summary>
        /// Builds the same kind of time token as act5, which overwrites link2, and sends it to the
        /// go=3 page with a fixed g=22 Referer. Because the token is rebuilt from the clock, a
        /// later call gives a different link2 than act5 or act11 produced.
        /// </summary>
        private string act9()
        {
            DateTime simdi = DateTime.Now;
            int yil = simdi.Year;
            int ay = simdi.Month;
            int gun = simdi.Day;



            string gunl, zaman;
            // Same zero padding as in act5: day 3 gives "03".
            if (simdi.Day < 10)
                gunl = "0" + simdi.Day;
            else
                gunl = simdi.Day + "";
            // Culture-dependent, as in act5, so the token's time part follows the machine's long
            // time pattern.
            string saat = simdi.ToLongTimeString();

            DateTime t = new DateTime(yil, ay, gun);
            zaman = t.ToString("HH:mm:ss", CultureInfo.InvariantCulture);
            t = new DateTime(yil, ay, gun);
            string tarih = t.ToString("yyyy MM dd", CultureInfo.InvariantCulture);



            // link2 is shared state, so after this line the token act5 or act11 stored earlier is
            // gone.
            link2 = HttpUtility.UrlEncode(tarih + "/" + zaman + "/" + gunl + "/" + saat + "/" + yil);

            // This query sends link2 first and oturumNo second under the same ididk name, the reverse
            // of act5 and act11. Unlike those two methods, this one does not update sonAdres.
            string url2 = "http://umzug-portal.example/index.php?go=3&ididk=" + link2 + "&weitergeben=2&ididk=" + oturumNo + "&&g=22";

            HttpWebRequest request = (HttpWebRequest)WebRequest.Create(url2);
            CookieContainer container = new CookieContainer();
            foreach (var x in cerezler)
            {
                container.Add(new Uri("http://umzug-portal.example"), new Cookie(x.Name, x.Value));
            }
            if (this.isProxy || Degiskenler.isProxySifreKullan)
            {
                WebProxy proxy = new WebProxy(this.proxy, true);
                if (Degiskenler.isProxySifreKullan)
                {
                    proxy.Credentials = new NetworkCredential(Degiskenler.proxyKullaniciAdi, Degiskenler.proxySifre);
                }
                request.Proxy = proxy;
            }
            request.CookieContainer = container;
            request.Method = "GET";
            // This fixed Referer is the g=22 page with bereichid=14. It is the same text that
            // act10, act11 and sonucKontrol send.
            request.Referer = "http://umzug-portal.example/index.php?go=0&g=22&ididk=" + oturumNo + "&bereichid=14";
            request.Accept = "text/html, application/xhtml+xml, image/jxr, */*";
            request.UserAgent = "Mozilla/5.0 (Windows NT 6.1; WOW64; Trident/7.0; rv:11.0) like Gecko";
            request.Host = "umzug-portal.example";
            request.Headers.Add("Accept-Language: tr-TR");
            request.Headers.Add("Accept-Encoding", "gzip, deflate");
            request.AutomaticDecompression = DecompressionMethods.GZip | DecompressionMethods.Deflate;


            // An error status throws here, so the caller never gets an error page as the return
            // value.
            HttpWebResponse response = (HttpWebResponse)request.GetResponse();


            // Decoded with the default UTF-8 reader, not ISO-8859-1.
            var content = new StreamReader(response.GetResponseStream()).ReadToEnd();
            response.Close();
            return content;
        }
        /// <summary>
        /// Posts the same body as act2 with a fixed g=22 Referer instead of sonAdres.
        /// </summary>
        private string act10()
        {

            // Same body as act7; only the Referer below differs.
            string postData = "go=0&g=5&ididk=" + oturumNo + "&bereichid=14&weitergeben=2&unterbereichid=99&PLZEINGABE=50969&ibdegf=1&beratungsmodus=1&umzzust=1&umzbehartd=1&persanzrot=1&persanzrot1=&persanzrot2=&persanzrot3=&persanzwgf2=0&persanzkind2=0&persanzkind=0&persanzkind1=0&persanzkind3=0&persanzjugend3=0&persanzhund0=1&persanzjugend0=0&persanzjugend=0&persanzsenior0=0&persanzsenior=0&umzgbald=0&umzgtag=26&umzgmonat=10&umzgjahr=2019&schritt=Textfeld+ohne+Sonderzeichen+auf+Plausibilit%C3%A4t+pr%C3%BCfen.";
            byte[] postBytes = Encoding.UTF8.GetBytes(postData);

            HttpWebRequest request = (HttpWebRequest)WebRequest.Create("http://umzug-portal.example/index.php");
            CookieContainer container = new CookieContainer();
            foreach (var x in cerezler)
            {
                container.Add(new Uri("http://umzug-portal.example"), new Cookie(x.Name, x.Value));
            }
            if (this.isProxy || Degiskenler.isProxySifreKullan)
            {
                WebProxy proxy = new WebProxy(this.proxy, true);
                if (Degiskenler.isProxySifreKullan)
                {
                    proxy.Credentials = new NetworkCredential(Degiskenler.proxyKullaniciAdi, Degiskenler.proxySifre);
                }
                request.Proxy = proxy;
            }
            request.Method = "POST";
            request.ContentLength = postBytes.Length;
            request.CookieContainer = container;
            // The fixed Referer makes this POST independent of sonAdres, so it sends the same
            // request whichever step ran before it.
            request.Referer = "http://umzug-portal.example/index.php?go=0&g=22&ididk=" + oturumNo + "&bereichid=14";

            request.Accept = "text/html, application/xhtml+xml, */*";
            request.UserAgent = "Mozilla/5.0 (Windows NT 6.1; WOW64; Trident/7.0; rv:11.0) like Gecko";

            request.ContentType = "application/x-www-form-urlencoded";
            request.Host = "umzug-portal.example";
            request.Headers.Add("Accept-Encoding", "gzip, deflate");
            request.AutomaticDecompression = DecompressionMethods.GZip | DecompressionMethods.Deflate;


            Stream requestStream = request.GetRequestStream();
            requestStream.Write(postBytes, 0, postBytes.Length);
            requestStream.Close();

            HttpWebResponse response = (HttpWebResponse)request.GetResponse();


            using (response)
                return new StreamReader(response.GetResponseStream(), Encoding.GetEncoding("ISO-8859-1")).ReadToEnd();
        }
        /// <summary>
        /// Same token and URL shape as act5 but with a fixed Referer. Afterwards sonAdres holds this
        /// URL, so act12 and act13 send it as their Referer.
        /// </summary>
        private string act11()
        {

            // The token is rebuilt from the current clock reading, so it differs from any token
            // act5 or act9 built earlier unless the calls fall within the same second.
            DateTime simdi = DateTime.Now;
            int yil = simdi.Year;
            int ay = simdi.Month;
            int gun = simdi.Day;



            string gunl, zaman;
            if (simdi.Day < 10)
                gunl = "0" + simdi.Day;
            else
                gunl = simdi.Day + "";
            string saat = simdi.ToLongTimeString();

            DateTime t = new DateTime(yil, ay, gun);
            zaman = t.ToString("HH:mm:ss", CultureInfo.InvariantCulture);
            t = new DateTime(yil, ay, gun);
            string tarih = t.ToString("yyyy MM dd", CultureInfo.InvariantCulture);



            // Overwrites link2 with the new token, encoded as in act5.
            link2 = HttpUtility.UrlEncode(tarih + "/" + zaman + "/" + gunl + "/" + saat + "/" + yil);
            // Same query shape as act5's URL, with oturumNo first and the token second under the
            // same ididk name.
            string url3 = "http://umzug-portal.example/index.php?go=0&g=22&ididk=" + oturumNo + "&weitergeben=2&ididk=" + link2;
            HttpWebRequest request = (HttpWebRequest)WebRequest.Create(url3);
            CookieContainer container = new CookieContainer();
            foreach (var x in cerezler)
            {
                container.Add(new Uri("http://umzug-portal.example"), new Cookie(x.Name, x.Value));
            }
            if (this.isProxy || Degiskenler.isProxySifreKullan)
            {
                WebProxy proxy = new WebProxy(this.proxy, true);
                if (Degiskenler.isProxySifreKullan)
                {
                    proxy.Credentials = new NetworkCredential(Degiskenler.proxyKullaniciAdi, Degiskenler.proxySifre);
                }
                request.Proxy = proxy;
            }
            request.CookieContainer = container;
            request.Method = "GET";
            // Unlike act5, the Referer is fixed here, so act11 does not depend on the step before
            // it.
            request.Referer = "http://umzug-portal.example/index.php?go=0&g=22&ididk=" + oturumNo + "&bereichid=14";
            request.Accept = "text/html, application/xhtml+xml, image/jxr, */*";
            request.UserAgent = "Mozilla/5.0 (Windows NT 6.1; WOW64; Trident/7.0; rv:11.0) like Gecko";
            request.Host = "umzug-portal.example";
            request.Headers.Add("Accept-Language: tr-TR");
            request.Headers.Add("Accept-Encoding", "gzip, deflate");
            request.AutomaticDecompression = DecompressionMethods.GZip | DecompressionMethods.Deflate;
            // If this throws, the assignment to sonAdres below is skipped and the earlier Referer
            // chain stays as it was.
            HttpWebResponse response = (HttpWebResponse)request.GetResponse();



            var content = new StreamReader(response.GetResponseStream()).ReadToEnd();
            response.Close();
            // Stored only after the body has been read, so later steps send this URL as their
            // Referer only after a successful fetch.
            sonAdres = url3;
            return content;
        }
        /// <summary>
        /// Requests the same URL as act1 with sonAdres as the Referer. No Accept-Encoding header is sent
        /// on this request.
        /// </summary>
        private string act12()
        {
            // Same URL as act1 and act6.
            HttpWebRequest request = (HttpWebRequest)WebRequest.Create("http://umzug-portal.example/index.php?go=0&g=5&ididk=" + oturumNo);

            CookieContainer container = new CookieContainer();
            foreach (var x in cerezler)
            {
                container.Add(new Uri("http://umzug-portal.example"), new Cookie(x.Name, x.Value));
            }
            HttpWebResponse response;

            if (this.isProxy || Degiskenler.isProxySifreKullan)
            {
                WebProxy proxy = new WebProxy(this.proxy, true);
                if (Degiskenler.isProxySifreKullan)
                {
                    proxy.Credentials = new NetworkCredential(Degiskenler.proxyKullaniciAdi, Degiskenler.proxySifre);
                }
                request.Proxy = proxy;
            }
            request.CookieContainer = container;
            request.Method = "GET";
            // When act11 ran last, this is url3 from act11.
            request.Referer = sonAdres;
            request.Accept = "text/html, application/xhtml+xml, image/jxr, */*";
            request.UserAgent = "Mozilla/5.0 (Windows NT 6.1; WOW64; Trident/7.0; rv:11.0) like Gecko";
            request.Host = "umzug-portal.example";
            request.Headers.Add("Accept-Language: tr-TR");
            // No Accept-Encoding header and no AutomaticDecompression are set here, so the body is
            // read exactly as the server sends it.
            response = (HttpWebResponse)request.GetResponse();


            // The raw bytes are decoded as UTF-8; a compressed reply would come back unreadable
            // because nothing here decompresses it.
            var content = new StreamReader(response.GetResponseStream()).ReadToEnd();
            response.Close();
            return content;
        }
        /// <summary>
        /// Requests the g=22 page without a time token and with sonAdres as the Referer.
        /// </summary>
        private string act13()
        {
            // The URL has weitergeben=2 but no bereichid and no time token, and it does not change
            // link2 or sonAdres.
            HttpWebRequest request = (HttpWebRequest)WebRequest.Create("http://umzug-portal.example/index.php?go=0&g=22&ididk=" + oturumNo + "&weitergeben=2");

            CookieContainer container = new CookieContainer();
            foreach (var x in cerezler)
            {
                container.Add(new Uri("http://umzug-portal.example"), new Cookie(x.Name, x.Value));
            }
            HttpWebResponse response;

            if (this.isProxy || Degiskenler.isProxySifreKullan)
            {
                WebProxy proxy = new WebProxy(this.proxy, true);
                if (Degiskenler.isProxySifreKullan)
                {
                    proxy.Credentials = new NetworkCredential(Degiskenler.proxyKullaniciAdi, Degiskenler.proxySifre);
                }
                request.Proxy = proxy;
            }
            request.CookieContainer = container;
            request.Method = "GET";
            // Reads sonAdres, which after act11 is url3, and leaves it unchanged.
            request.Referer = sonAdres;
            request.Accept = "text/html, application/xhtml+xml, image/jxr, */*";
            request.UserAgent = "Mozilla/5.0 (Windows NT 6.1; WOW64; Trident/7.0; rv:11.0) like Gecko";
            request.Host = "umzug-portal.example";
            request.Headers.Add("Accept-Language: tr-TR");
            // As in act12, no compression is requested or undone, so the reply is read as sent.
            response = (HttpWebResponse)request.GetResponse();



            var content = new StreamReader(response.GetResponseStream()).ReadToEnd();
            response.Close();
            return content;
        }
        /// <summary>
        /// Posts the same body as act2 with sonAdres as the Referer.
        /// </summary>
        private string act14()
        {

            // Same body as act7, act8 and act10.
            string postData = "go=0&g=5&ididk=" + oturumNo + "&bereichid=14&weitergeben=2&unterbereichid=99&PLZEINGABE=50969&ibdegf=1&beratungsmodus=1&umzzust=1&umzbehartd=1&persanzrot=1&persanzrot1=&persanzrot2=&persanzrot3=&persanzwgf2=0&persanzkind2=0&persanzkind=0&persanzkind1=0&persanzkind3=0&persanzjugend3=0&persanzhund0=1&persanzjugend0=0&persanzjugend=0&persanzsenior0=0&persanzsenior=0&umzgbald=0&umzgtag=26&umzgmonat=10&umzgjahr=2019&schritt=Textfeld+ohne+Sonderzeichen+auf+Plausibilit%C3%A4t+pr%C3%BCfen.";
            byte[] postBytes = Encoding.UTF8.GetBytes(postData);

            HttpWebRequest request = (HttpWebRequest)WebRequest.Create("http://umzug-portal.example/index.php");
            CookieContainer container = new CookieContainer();
            foreach (var x in cerezler)
            {
                container.Add(new Uri("http://umzug-portal.example"), new Cookie(x.Name, x.Value));
            }
            if (this.isProxy || Degiskenler.isProxySifreKullan)
            {
                WebProxy proxy = new WebProxy(this.proxy, true);
                if (Degiskenler.isProxySifreKullan)
                {
                    proxy.Credentials = new NetworkCredential(Degiskenler.proxyKullaniciAdi, Degiskenler.proxySifre);
                }
                request.Proxy = proxy;
            }
            request.Method = "POST";
            request.ContentLength = postBytes.Length;
            request.CookieContainer = container;
            // sonAdres is read and not written, as in act7 and act8.
            request.Referer = sonAdres;

            request.Accept = "text/html, application/xhtml+xml, */*";
            request.UserAgent = "Mozilla/5.0 (Windows NT 6.1; WOW64; Trident/7.0; rv:11.0) like Gecko";

            request.ContentType = "application/x-www-form-urlencoded";
            request.Host = "umzug-portal.example";
            request.Headers.Add("Accept-Encoding", "gzip, deflate");
            request.AutomaticDecompression = DecompressionMethods.GZip | DecompressionMethods.Deflate;


            Stream requestStream = request.GetRequestStream();
            requestStream.Write(postBytes, 0, postBytes.Length);
            requestStream.Close();

            HttpWebResponse response = (HttpWebResponse)request.GetResponse();

            using (response)
                return new StreamReader(response.GetResponseStream(), Encoding.GetEncoding("ISO-8859-1")).ReadToEnd();
        }
        /// <summary>
        /// Fetches the go=3 page for oturumNo with the fixed g=22 Referer and returns true when the
        /// page has a body. It writes ekAlan4 but neither reads nor writes sonAdres or link2. An
        /// HTTP error status throws instead of returning false.
        /// </summary>
        private bool sonucKontrol()
        {
            // Same go=3 page as act9 but without the time token, so oturumNo is the only ididk
            // value sent.
            HttpWebRequest request = (HttpWebRequest)WebRequest.Create("http://umzug-portal.example/index.php?go=3&ididk=" + oturumNo + "&&g=22");

            CookieContainer container = new CookieContainer();
            foreach (var x in cerezler)
            {
                container.Add(new Uri("http://umzug-portal.example"), new Cookie(x.Name, x.Value));
            }
            HttpWebResponse response;

            if (this.isProxy || Degiskenler.isProxySifreKullan)
            {
                WebProxy proxy = new WebProxy(this.proxy, true);
                if (Degiskenler.isProxySifreKullan)
                {
                    proxy.Credentials = new NetworkCredential(Degiskenler.proxyKullaniciAdi, Degiskenler.proxySifre);
                }
                request.Proxy = proxy;
            }
            request.CookieContainer = container;
            request.Method = "GET";
            // The fixed Referer keeps this check independent of which step ran last.
            request.Referer = "http://umzug-portal.example/index.php?go=0&g=22&ididk=" + oturumNo + "&bereichid=14";
            request.Accept = "text/html, application/xhtml+xml, image/jxr, */*";
            request.UserAgent = "Mozilla/5.0 (Windows NT 6.1; WOW64; Trident/7.0; rv:11.0) like Gecko";
            request.Host = "umzug-portal.example";
            request.Headers.Add("Accept-Language: tr-TR");
            request.Headers.Add("Accept-Encoding", "gzip, deflate");
            request.AutomaticDecompression = DecompressionMethods.GZip | DecompressionMethods.Deflate;
            // A network error or HTTP error status throws here and leaves ekAlan4 unchanged, so
            // the false result below only ever means a successful response with an empty body.
            response = (HttpWebResponse)request.GetResponse();



            // Read with the default UTF-8 decoding, like the other GET steps.
            var content = new StreamReader(response.GetResponseStream()).ReadToEnd();
            response.Close();
            // The page body is kept in ekAlan4 for later steps to read. Any non-empty body counts as a
            // result, whatever the page says. HTTP error statuses never reach this line because
            // GetResponse throws first.
            ekAlan4 = content;
            return !string.IsNullOrEmpty(ekAlan4);
        }
    }
}
