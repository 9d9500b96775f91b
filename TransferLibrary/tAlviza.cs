/*
 * Transfer collects records from one of three sources and sends the gathered havuzListesi to a
 * remote PoliceServiceClient. The sources are a web-service path, a chain of cookie-carrying HTTP
 * page requests, or a local Excel file. The page chain depends on its order: login1 gathers
 * cookies and a verification token, Giris posts the credentials with that token, AnaSayfa checks
 * the sign-in, and OturumBilgisiAl extracts oturumNo, which AraSayfa4 to AraSayfa6 put into their
 * URLs. Cookies pass between steps through the cerezler list, which CerezEkle fills from response
 * header text and which each later request copies into a new CookieContainer. Progress is reported
 * by incrementing barDurum.Durum and by LogYaz, which posts a log record asynchronously.
 */
namespace TransferLibrary
{
    using System;
    using System.Collections.Generic;
    using System.Globalization;
    using System.IO;
    using System.IO.Compression;
    using System.Linq;
    using System.Net;
    using System.Net.Security;
    using System.Runtime.Serialization.Json;
    using System.ServiceModel;
    using System.Text;
    using System.Text.RegularExpressions;
    using System.Web;
    using HtmlAgilityPack;
    using BeltaVik;
    using TransferLibrary.ServicePolice;

    public partial class tAlviza
    {
        /// <summary>
        /// Stage counter: Transfer, HavuzEkleTamamlandi and the error paths each add one to Durum
        /// as a run moves on.
        /// </summary>
        public tbar.BarDurum barDurum = new tbar.BarDurum();
        public List<HavuzKontrol> kontrol = new List<HavuzKontrol>();
        /// <summary>
        /// Transfer returns this list, and HavuzaGonder is called only when it holds at least one
        /// item.
        /// </summary>
        private List<PoliceSurrogate> havuzListesi = new List<PoliceSurrogate>();
        public List<PoliceSurrogate> police = new List<PoliceSurrogate>();
        public List<PoliceEklerSurregate> ekler = new List<PoliceEklerSurregate>();
        private PoliceSurrogate seciliPolice = new PoliceSurrogate();
        public bool SanalPos;
        public bool dur = false;
        public bool isWebServis;
        public bool isProxy;
        public string log = string.Empty;
        public int SirketSifre;
        public string kullaniciAdi = string.Empty;
        public string sifre = string.Empty;
        public string WSKullaniciAdi = string.Empty;
        public string WSSifre = string.Empty;
        public string proxy = string.Empty;
        public string link = string.Empty;
        public string link2 = string.Empty;
        private string ekAlan1 = string.Empty;
        private string ekAlan2 = string.Empty;
        public string baslangicTarihi = string.Empty;
        public string bitisTarihi = string.Empty;
        public string Dosya = string.Empty;
        private string ekAlan3 = string.Empty;
        public bool isFolder;
        public bool isDisAcente;
        public string Folder = string.Empty;
        /// <summary>
        /// Starts from a fixed string. OturumBilgisiAl replaces it only when its marker is found;
        /// otherwise AraSayfa4 to AraSayfa6 build their URLs from this initial value.
        /// </summary>
        private string oturumNo = bl.bcz(-1304568209);
        public string perKullanici = string.Empty;
        public string perSifre = string.Empty;
        public string SirketAdi = string.Empty;
        public string acenKodu = string.Empty;
        public int IsOkunan = 0;
        public int IsTransfer = 0;
        public int Limit = 0;
        public TimeSpan Fark;
        public int IsKaydedilen;
        public EndpointAddress epPolice;
        public int PerID;
        /// <summary>
        /// Referer for AraSayfa4 to AraSayfa6. OturumBilgisiAl sets it to its own request URL, and
        /// AraSayfa4 then replaces it with its own URL.
        /// </summary>
        private string sonAdres = string.Empty;
        private string ekAlan4 = string.Empty;
        private string wsOturumAnahtari = string.Empty;
        /// <summary>
        /// Cookie store shared by every page request. CerezEkle adds new names only while fewer
        /// than 8 are stored, but it updates existing names at any count.
        /// </summary>
        private List<CookieBilgisi> cerezler = new List<CookieBilgisi>();
        private string ekAlan6 = string.Empty;

        public int IsKayitli;
        public int IsHatali;

        /// <summary>
        /// Set by login1 from an attribute of a node in the first page and sent by Giris as a form
        /// field. It keeps its earlier value, empty on a new instance, when the node is missing.
        /// </summary>
        private string dogrulamaAnahtari = string.Empty;
        public bool isKosullu;

        public tAlviza()
        {
        }

        /// <summary>
        /// Splits the header text on commas and treats each part as one cookie. The name is the
        /// text before a separator string, and the value runs from just after it up to an end
        /// marker. For example, a separator at index 4 and an end marker at index 10 give name
        /// characters 0 to 3 and the 5 value characters at 5 to 9. Any exception ends the whole
        /// loop silently, so parts after a malformed one are lost.
        /// </summary>
        private void CerezEkle(string cerezMetni, string alanAdi)
        {
            try
            {
                int ayracIndex;
                foreach (string parca in cerezMetni.Split(new char[] { ',' }))
                {
                    // An empty part makes Substring(0, 1) throw. A missing separator or end marker
                    // gives IndexOf -1 and a negative length. Either one jumps to the empty catch.
                    if (parca.Substring(0, 1) != bl.bcz(-1304614632))
                    {
                        CookieBilgisi cerez = new CookieBilgisi();
                        ayracIndex = parca.IndexOf(bl.bcz(-1304668669));
                        cerez.Name = parca.Substring(0, ayracIndex);
                        int bitisIndex = parca.IndexOf(bl.bcz(-1304668645));
                        cerez.Value = parca.Substring(ayracIndex + 1, bitisIndex - ayracIndex - 1);
                        // Matching is by name only. The domain is not compared, so one name is
                        // stored once, whichever host sent it.
                        CookieBilgisi mevcut = cerezler.Where<CookieBilgisi>(x => x.Name == cerez.Name).FirstOrDefault<CookieBilgisi>();
                        // A known name is overwritten even with an empty value. A new name is
                        // added only when its value is non-empty and the store holds fewer than 8
                        // cookies.
                        if (mevcut != null)
                        {
                            mevcut.Path = bl.bcz(-1304571964);
                            mevcut.Value = cerez.Value;
                            mevcut.Domain = alanAdi;
                        }
                        else if ((cerez.Value != string.Empty) & (cerezler.Count < 8))
                        {
                            cerez.Path = bl.bcz(-1304571964);
                            cerez.Domain = alanAdi;
                            // Path, Domain and Expires are stored, but the requests in this class
                            // build each Cookie from Name and Value only.
                            cerez.Expires = DateTime.Now.AddYears(1);
                            cerezler.Add(cerez);
                        }
                    }
                }
            }
            catch {
            
            }
        }

        /// <summary>
        /// Runs one transfer and returns havuzListesi. Any exception thrown by a step not wrapped
        /// in its own try, such as Giris or the AraSayfa calls, ends the run in the catch below.
        /// </summary>
        public List<PoliceSurrogate> Transfer()
        {



            log = Durum.Log(0);
            barDurum.Durum++;
            LogYaz(bl.bcz(-1304676913), string.Empty);

            try
            {
                // An empty Dosya selects an online source. Any other value is a path to a
                // spreadsheet to read instead.
                if (Dosya == string.Empty)
                {
                    if (isWebServis)
                    {
                        WsLogin();
                        WsOfferList();
                    }
                    else
                    {
                        // login1 swallows its own errors, and the result of Giris is ignored. Only
                        // AnaSayfa's check decides whether the page steps that follow run.
                        login1();
                        Giris();
                        if (AnaSayfa())
                        {
                            // OturumBilgisiAl must run before AraSayfa4 to AraSayfa6, because they
                            // read oturumNo and sonAdres, which it sets. The returned page texts
                            // are discarded here.
                            AraSayfa1();
                            AraSayfa2();
                            AraSayfa3();
                            OturumBilgisiAl();
                            
                            AraSayfa4();
                            AraSayfa5();
                            AraSayfa6();
                            act1();
                            act2();
                            act3();
                            act4();
                            act5();
                            act6();
                            act7();
                            act8();
                            act9();
                            act10();
                            act11();
                            act12();
                            act13();
                            act14();

                            
                            // excelDonustur runs only when sonucKontrol returns true.
                            if (sonucKontrol())
                            {
                                excelDonustur();
                            }
                            
                        }
                    }
                }
                else
                {
                    // The reader is chosen from the text after the first occurrence of a marker
                    // string in the path. A path without the marker gives IndexOf -1, so the whole
                    // path is compared and the generic reader is used.
                    FileStream fileStream = new FileStream(Dosya, FileMode.Open, FileAccess.Read);
                    using (ExcelDataReader.IExcelDataReader excelDataReader = (Dosya.Substring(Dosya.IndexOf(bl.bcz(-1304615321)) + 1) == bl.bcz(-1304687146)) ? ExcelDataReader.ExcelReaderFactory.CreateBinaryReader(fileStream) : ExcelDataReader.ExcelReaderFactory.CreateReader(fileStream))
                    {
                        excelOku2(excelDataReader);
                    }
                }
                // Reached after either source finishes without throwing.
                log = Durum.Log(10);
                barDurum.Durum++;
                // Sends the collected records when there are any. Otherwise, if rows were read, it
                // only logs the read count.
                if (havuzListesi.Count > 0)
                {
                    HavuzaGonder();
                }
                else if (IsOkunan > 0)
                {
                    LogYaz(IsOkunan.ToString() + bl.bcz(-1304679776), string.Empty);
                }
            }
            catch
            {
                // Any exception from the steps above ends up here. The run is marked with status
                // 5, logged, and the list is still returned as far as it was filled.
                log = Durum.Log(5);
                barDurum.Durum++;
                LogYaz(log, bl.bcz(-1304586706));
            }
            // Returns before the asynchronous service call in HavuzaGonder completes. IsKaydedilen
            // is updated later, in HavuzEkleTamamlandi.
            return havuzListesi;
        }

        /// <summary>
        /// Logs the read and transfer counts, then starts an asynchronous send of havuzListesi on a
        /// new client. It does not wait; HavuzEkleTamamlandi handles the result.
        /// </summary>
        private void HavuzaGonder()
        {
            LogYaz(IsOkunan.ToString() + bl.bcz(-1304686143) + IsTransfer.ToString() + bl.bcz(-1304686102), string.Empty);
            // The client takes an endpoint configuration name together with the epPolice address,
            // so epPolice must be set before a transfer is sent.
            TransferLibrary.ServicePolice.PoliceServiceClient client = new TransferLibrary.ServicePolice.PoliceServiceClient(bl.bcz(-1304615196), epPolice);
            client.HavuzEkleSPCompleted+= new EventHandler<HavuzEkleSPCompletedEventArgs>(HavuzEkleTamamlandi);
            client.HavuzEkleSPAsync(perKullanici, perSifre, havuzListesi);
        }

        /// <summary>
        /// Adds the number of successful policies to IsKaydedilen. Low-premium failures are logged
        /// only when nothing succeeded. For example, 5 successes and 2 low-premium results add 5
        /// and log nothing about the 2. An error in the call makes e.Result throw, and the catch
        /// logs it as a failed transfer.
        /// </summary>
        private void HavuzEkleTamamlandi(object sender, HavuzEkleSPCompletedEventArgs e)
        {
            try
            {
                List<PoliceSurrogate> list = e.Result;
                // An empty result list changes no counter and writes no log.
                if (list.Count() > 0)
                {
                  
                        if (list.Where(p => p.IslemDurumu == PoliceHavuzIslemDurum.Basarili).Count() > 0)
                        {
                            IsKaydedilen += list.Where(p => p.IslemDurumu == PoliceHavuzIslemDurum.Basarili).Count();
                            barDurum.Durum++;
                            LogYaz(IsOkunan.ToString() + bl.bcz(-1304686143) + IsKaydedilen.ToString() + bl.bcz(-1304686155), string.Empty);
                        }
                        else if (list.Where(p => p.IslemDurumu == PoliceHavuzIslemDurum.DusukPrimHatasi).Count() > 0)
                        {
                            LogYaz(IsKaydedilen.ToString() + bl.bcz(-1304686143) + list.Where(p => p.IslemDurumu == PoliceHavuzIslemDurum.DusukPrimHatasi).Count().ToString() + bl.bcz(-1304686238), bl.bcz(-1304586706));
                        }
                    
                }
            }
            catch (Exception ex)
            {
                log = Durum.Log(5);
                barDurum.Durum++;
                LogYaz(ex.Message, bl.bcz(-1304586706));
            }
        }

        

        /// <summary>
        /// Builds a log record stamped with the current time, the company name and PerID, and posts
        /// it on a new client. No completion handler is attached, so a failure of the log call
        /// itself is not seen here.
        /// </summary>
        private void LogYaz(string aciklama, string tanim)
        {
            PoliceLogSurregate policeLogSurregate = new PoliceLogSurregate();
            policeLogSurregate.TabloAdi = bl.bcz(-1304667395);
            policeLogSurregate.FormAdi = SirketAdi;
            policeLogSurregate.IslemTarihi = DateTime.Now;
            policeLogSurregate.LogIslemTipiNo = PoliceLogIslemTipi.Transfer;
            policeLogSurregate.LogAciklama = aciklama;
            policeLogSurregate.LogTanim = tanim;
            policeLogSurregate.PerID = PerID;
            TransferLibrary.ServicePolice.PoliceServiceClient policeServiceClient = new TransferLibrary.ServicePolice.PoliceServiceClient(bl.bcz(-1304615196), epPolice);
            policeServiceClient.PoliceLogEkleAsync(perKullanici, perSifre, policeLogSurregate);
        }

        /// <summary>
        /// First step of the page path. It fetches the entry page, stores its cookies and reads the
        /// verification token. Every failure is swallowed, so Giris runs even when this step got
        /// nothing.
        /// </summary>
        public void login1()
        {
            // These ServicePointManager settings are process-wide and apply to every later
            // HttpWebRequest, not only to this one. The callback accepts a certificate only when
            // there are no policy errors.
            ServicePointManager.SecurityProtocol = (SecurityProtocolType.Tls | SecurityProtocolType.Tls11 | SecurityProtocolType.Tls12);
            ServicePointManager.ServerCertificateValidationCallback = (sender, certificate, chain, sslPolicyErrors) => sslPolicyErrors == SslPolicyErrors.None;
          
            HttpWebRequest httpWebRequest = (HttpWebRequest)WebRequest.Create(bl.bcz(-1304879659));
            // The proxy is used when either flag is set. Proxy credentials are added only when the
            // global Degiskenler flag is set. Every request method in this class repeats this
            // block.
            if (isProxy || Degiskenler.isProxySifreKullan)
            {
                WebProxy webProxy = new WebProxy(proxy, true);
                if (Degiskenler.isProxySifreKullan)
                {
                    webProxy.Credentials = new NetworkCredential(Degiskenler.proxyKullaniciAdi, Degiskenler.proxySifre);
                }
                httpWebRequest.Proxy = webProxy;
            }



            // Redirects are turned off so that cookies set by this response are read here, before
            // any redirect is followed.
            httpWebRequest.AllowAutoRedirect = false;
            httpWebRequest.Method = bl.bcz(-1304668259);
            httpWebRequest.Accept = bl.bcz(-1304679963);
            httpWebRequest.UserAgent = bl.bcz(-1304668382);
            httpWebRequest.Host = bl.bcz(-1304879742);
            httpWebRequest.Headers.Add(bl.bcz(-1304669034));
            try
            {
                HttpWebResponse httpWebResponse = (HttpWebResponse)httpWebRequest.GetResponse();
                // The header collection is turned into one string, and blank lines are added so
                // the cookie pattern can match up to its end.
                string s = httpWebResponse.Headers.ToString() + Environment.NewLine + Environment.NewLine;
                Regex regex = new Regex(bl.bcz(-1304668757), RegexOptions.IgnoreCase);
                Match match = regex.Match(s);
                if (match.Value != string.Empty)
                {
                    // Drops a fixed 12-character prefix from the match before CerezEkle parses the
                    // rest.
                    string c = match.Value.Substring(12);
                    CerezEkle(c, httpWebRequest.Host);
                }
               
                string sayfa = new StreamReader(httpWebResponse.GetResponseStream(), Encoding.UTF8).ReadToEnd();
                HtmlDocument htmlDocument = new HtmlDocument();
                htmlDocument.LoadHtml(sayfa);
                // When the node is missing, the token keeps its previous value.
                if (htmlDocument.DocumentNode.SelectSingleNode(bl.bcz(-1304453340)) != null)
                {
                    dogrulamaAnahtari = htmlDocument.DocumentNode.SelectSingleNode(bl.bcz(-1304453340)).GetAttributeValue(bl.bcz(-1304590958), string.Empty);
                }

                httpWebResponse.Close();
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Posts the credential form with the stored cookies and stores any new cookies. It returns
        /// whether the reply contains a marker string, but Transfer does not use the result. It has
        /// no try block, so network errors go to Transfer's catch.
        /// </summary>
        private bool Giris()
        {
            // The form body joins the URL-encoded user name, password and the key set by login1.
            // login1 must run first.
            string content = bl.bcz(-1304639658) + HttpUtility.UrlEncode(kullaniciAdi) + bl.bcz(-1304639642) + HttpUtility.UrlEncode(sifre) + bl.bcz(-1304879709) + HttpUtility.UrlEncode(dogrulamaAnahtari);
            byte[] bytes = Encoding.UTF8.GetBytes(content);
            HttpWebRequest httpWebRequest = (HttpWebRequest)WebRequest.Create(bl.bcz(-1304879767));
            if (isProxy || Degiskenler.isProxySifreKullan)
            {
                WebProxy webProxy = new WebProxy(proxy, true);
                if (Degiskenler.isProxySifreKullan)
                {
                    webProxy.Credentials = new NetworkCredential(Degiskenler.proxyKullaniciAdi, Degiskenler.proxySifre);
                }
                httpWebRequest.Proxy = webProxy;
            }
            // A new container is filled from cerezler for each request. Every cookie is attached
            // to one fixed URI, whatever Domain was stored for it.
            CookieContainer cookieContainer = new CookieContainer();
            foreach (CookieBilgisi c in cerezler)
            {
                cookieContainer.Add(new Uri(bl.bcz(-1304879828)), new Cookie(c.Name, c.Value));
            }
            httpWebRequest.AutomaticDecompression = DecompressionMethods.GZip | DecompressionMethods.Deflate;
            httpWebRequest.AllowAutoRedirect = false;
            httpWebRequest.Method = bl.bcz(-1304669568);
            // ContentLength must equal the encoded byte count written below, or the request fails.
            httpWebRequest.ContentLength = bytes.Length;
            httpWebRequest.CookieContainer = cookieContainer;
            httpWebRequest.Referer = bl.bcz(-1304879659);
            httpWebRequest.Accept = bl.bcz(-1304689355);
            httpWebRequest.ContentType = bl.bcz(-1304680665);
            httpWebRequest.UserAgent = bl.bcz(-1304668382);
            httpWebRequest.Host = bl.bcz(-1304879742);
            httpWebRequest.Headers.Add(bl.bcz(-1304668786));
            httpWebRequest.Headers.Add(bl.bcz(-1304626106));
            httpWebRequest.Headers.Add(bl.bcz(-1304626515));
            // The body must be written and the stream closed before GetResponse sends the request.
            Stream requestStream = httpWebRequest.GetRequestStream();
            requestStream.Write(bytes, 0, bytes.Length);
            requestStream.Close();
            HttpWebResponse httpWebResponse = (HttpWebResponse)httpWebRequest.GetResponse();
            string sayfa = new StreamReader(httpWebResponse.GetResponseStream(), Encoding.UTF8).ReadToEnd();
            string s = httpWebResponse.Headers.ToString() + Environment.NewLine + Environment.NewLine;
            Regex regex = new Regex(bl.bcz(-1304668757), RegexOptions.IgnoreCase);
            Match match = regex.Match(s);
           
            if (match.Value != string.Empty)
            {
                string c = match.Value.Substring(12);
                CerezEkle(c, httpWebRequest.Host);
            }

            httpWebResponse.Close();
            return sayfa.Contains(bl.bcz(-1304880442));
        }

        /// <summary>
        /// Fetches the start page with the session cookies and stores any new ones. It returns true
        /// only when the page contains kullaniciAdi. Any exception gives false, and Transfer then
        /// skips all later page steps.
        /// </summary>
        public bool AnaSayfa()
        {
            bool result = false;
            HttpWebRequest httpWebRequest = (HttpWebRequest)WebRequest.Create(bl.bcz(-1304879659));
            if (isProxy || Degiskenler.isProxySifreKullan)
            {
                WebProxy webProxy = new WebProxy(proxy, true);
                if (Degiskenler.isProxySifreKullan)
                {
                    webProxy.Credentials = new NetworkCredential(Degiskenler.proxyKullaniciAdi, Degiskenler.proxySifre);
                }
                httpWebRequest.Proxy = webProxy;
            }
            CookieContainer cookieContainer = new CookieContainer();
            foreach (CookieBilgisi c in cerezler)
            {
                cookieContainer.Add(new Uri(bl.bcz(-1304879828)), new Cookie(c.Name, c.Value));
            }
            httpWebRequest.AllowAutoRedirect = false;
            httpWebRequest.Method = bl.bcz(-1304668259);
            httpWebRequest.CookieContainer = cookieContainer;
            httpWebRequest.Accept = bl.bcz(-1304679963);
            httpWebRequest.UserAgent = bl.bcz(-1304668382);
            httpWebRequest.Host = bl.bcz(-1304879742);
            httpWebRequest.Headers.Add(bl.bcz(-1304669034));
            httpWebRequest.Referer = bl.bcz(-1304879659);
            try
            {
                HttpWebResponse httpWebResponse = (HttpWebResponse)httpWebRequest.GetResponse();
                WebHeaderCollection headers = httpWebResponse.Headers;
                // This read uses StreamReader's default encoding rather than the explicit UTF-8
                // used in login1 and Giris.
                string sayfa = new StreamReader(httpWebResponse.GetResponseStream()).ReadToEnd();
                string s = headers.ToString() + Environment.NewLine + Environment.NewLine;
                Regex regex = new Regex(bl.bcz(-1304668757), RegexOptions.IgnoreCase);
                Match match = regex.Match(s);
                if (match.Value != string.Empty)
                {
                    string c = match.Value.Substring(12);
                    CerezEkle(c, httpWebRequest.Host);
                }
                HtmlDocument htmlDocument = new HtmlDocument();
                htmlDocument.LoadHtml(sayfa);
                // string.Contains with an empty kullaniciAdi returns true for any page.
                result = sayfa.Contains(kullaniciAdi);
                httpWebResponse.Close();
            }
            catch (Exception)
            {
            }
            return result;
        }

        /// <summary>
        /// Requests a page and discards its body. Cookies from this response are not added to
        /// cerezler. Exceptions go to the caller.
        /// </summary>
        private void AraSayfa1()
        {
            HttpWebRequest httpWebRequest = (HttpWebRequest)WebRequest.Create(bl.bcz(-1304880430));
            CookieContainer cookieContainer = new CookieContainer();

            foreach (CookieBilgisi c in cerezler)
            {
                cookieContainer.Add(new Uri(bl.bcz(-1304880474)), new Cookie(c.Name, c.Value));
            }

            if (isProxy || Degiskenler.isProxySifreKullan)
            {
                WebProxy webProxy = new WebProxy(proxy, true);
                if (Degiskenler.isProxySifreKullan)
                {
                    webProxy.Credentials = new NetworkCredential(Degiskenler.proxyKullaniciAdi, Degiskenler.proxySifre);
                }
                httpWebRequest.Proxy = webProxy;
            }
            httpWebRequest.CookieContainer = cookieContainer;
            httpWebRequest.Method = bl.bcz(-1304668259);
            httpWebRequest.Accept = bl.bcz(-1304689355);
            httpWebRequest.Referer = bl.bcz(-1304879659);
            httpWebRequest.UserAgent = bl.bcz(-1304668382);
            httpWebRequest.Host = bl.bcz(-1304879742);
            HttpWebResponse httpWebResponse = (HttpWebResponse)httpWebRequest.GetResponse();
            new StreamReader(httpWebResponse.GetResponseStream()).ReadToEnd();
            httpWebResponse.Close();
        }

        /// <summary>
        /// Returns the page body, which Transfer discards. The using block closes the response
        /// after the body is read. Response cookies are not collected.
        /// </summary>
        private string AraSayfa2()
        {
            HttpWebRequest httpWebRequest = (HttpWebRequest)WebRequest.Create(bl.bcz(-1304880545));
            CookieContainer cookieContainer = new CookieContainer();

            foreach (CookieBilgisi c in cerezler)
            {
                cookieContainer.Add(new Uri(bl.bcz(-1304880474)), new Cookie(c.Name, c.Value));
            }

            if (isProxy || Degiskenler.isProxySifreKullan)
            {
                WebProxy webProxy = new WebProxy(proxy, true);
                if (Degiskenler.isProxySifreKullan)
                {
                    webProxy.Credentials = new NetworkCredential(Degiskenler.proxyKullaniciAdi, Degiskenler.proxySifre);
                }
                httpWebRequest.Proxy = webProxy;
            }
            httpWebRequest.CookieContainer = cookieContainer;
            httpWebRequest.Method = bl.bcz(-1304668259);
            httpWebRequest.Accept = bl.bcz(-1304689355);
            httpWebRequest.Referer = bl.bcz(-1304879659);
            httpWebRequest.UserAgent = bl.bcz(-1304668382);
            httpWebRequest.Host = bl.bcz(-1304879742);
            HttpWebResponse httpWebResponse = (HttpWebResponse)httpWebRequest.GetResponse();
            using (httpWebResponse)
                return new StreamReader(httpWebResponse.GetResponseStream()).ReadToEnd();
        }

        /// <summary>
        /// Same as AraSayfa2 but sends one extra header. Its body is also discarded by Transfer.
        /// </summary>
        private string AraSayfa3()
        {
            HttpWebRequest httpWebRequest = (HttpWebRequest)WebRequest.Create(bl.bcz(-1304880621));
            CookieContainer cookieContainer = new CookieContainer();

            foreach (CookieBilgisi c in cerezler)
            {
                cookieContainer.Add(new Uri(bl.bcz(-1304880474)), new Cookie(c.Name, c.Value));
            }

            if (isProxy || Degiskenler.isProxySifreKullan)
            {
                WebProxy webProxy = new WebProxy(proxy, true);
                if (Degiskenler.isProxySifreKullan)
                {
                    webProxy.Credentials = new NetworkCredential(Degiskenler.proxyKullaniciAdi, Degiskenler.proxySifre);
                }
                httpWebRequest.Proxy = webProxy;
            }
            httpWebRequest.CookieContainer = cookieContainer;
            httpWebRequest.Method = bl.bcz(-1304668259);
            httpWebRequest.Accept = bl.bcz(-1304689355);
            httpWebRequest.Referer = bl.bcz(-1304879659);
            httpWebRequest.UserAgent = bl.bcz(-1304668382);
            httpWebRequest.Host = bl.bcz(-1304879742);
            httpWebRequest.Headers.Add(bl.bcz(-1304668786));
            HttpWebResponse httpWebResponse = (HttpWebResponse)httpWebRequest.GetResponse();
            using (httpWebResponse)
                return new StreamReader(httpWebResponse.GetResponseStream()).ReadToEnd();
        }

        /// <summary>
        /// Builds a query value from today's date, the time and the year, stores it in link2 and
        /// requests that URL. It then takes the session number from the page into oturumNo and
        /// records the URL in sonAdres for the next step's Referer.
        /// </summary>
        private string OturumBilgisiAl()
        {
            DateTime now = DateTime.Now;
            int year = now.Year;
            int month = now.Month;
            int day = now.Day;
            // Days below 10 get a prefix string: day 7 gives prefix plus "7", while day 15 gives
            // "15".
            string gun = (now.Day >= 10) ? now.Day.ToString() : (bl.bcz(-1304614530) + now.Day.ToString());
            // ToLongTimeString uses the current culture, unlike the two date strings below, which
            // use the invariant culture. The query text therefore depends on the machine's culture
            // settings.
            string saat = now.ToLongTimeString();
            // Midnight of today, formatted two ways for arg3 and arg4.
            DateTime dateTime = new DateTime(year, month, day);
            string arg3 = dateTime.ToString(bl.bcz(-1304454211), CultureInfo.InvariantCulture);
            dateTime = new DateTime(year, month, day);
            string arg4 = dateTime.ToString(bl.bcz(-1304454217), CultureInfo.InvariantCulture);
            // The pieces are joined with one separator string and encoded as a single value, so
            // the separators are URL-encoded along with the values.
            link2 = HttpUtility.UrlEncode(arg4 + bl.bcz(-1304614632) + arg3 + bl.bcz(-1304614632) + gun + bl.bcz(-1304614632) + saat + bl.bcz(-1304614632) + year.ToString());
            string requestUriString = bl.bcz(-1304880153) + link2;
            HttpWebRequest httpWebRequest = (HttpWebRequest)WebRequest.Create(requestUriString);
            CookieContainer cookieContainer = new CookieContainer();
            foreach (CookieBilgisi c in cerezler)
            {
                cookieContainer.Add(new Uri(bl.bcz(-1304880474)), new Cookie(c.Name, c.Value));
            }

            if (isProxy || Degiskenler.isProxySifreKullan)
            {
                WebProxy webProxy = new WebProxy(proxy, true);
                if (Degiskenler.isProxySifreKullan)
                {
                    webProxy.Credentials = new NetworkCredential(Degiskenler.proxyKullaniciAdi, Degiskenler.proxySifre);
                }
                httpWebRequest.Proxy = webProxy;
            }
            httpWebRequest.CookieContainer = cookieContainer;
            httpWebRequest.Method = bl.bcz(-1304668259);
            httpWebRequest.Accept = bl.bcz(-1304689355);
            httpWebRequest.ContentType = bl.bcz(-1304439186);
            httpWebRequest.UserAgent = bl.bcz(-1304668382);
            httpWebRequest.Host = bl.bcz(-1304879742);
            httpWebRequest.Referer = bl.bcz(-1304879659);
            httpWebRequest.Headers.Add(bl.bcz(-1304668786));
            httpWebRequest.Headers.Add(bl.bcz(-1304626515));
            WebResponse webResponse;
            webResponse = httpWebRequest.GetResponse();
            string s = webResponse.Headers.ToString() + Environment.NewLine + Environment.NewLine;
            Regex regex = new Regex(bl.bcz(-1304668757), RegexOptions.IgnoreCase);
            Match match = regex.Match(s);
            if (match.Value != string.Empty)
            {
                string c = match.Value.Substring(12);
                CerezEkle(c, httpWebRequest.Host);
            }
            string sayfa = new StreamReader(webResponse.GetResponseStream()).ReadToEnd();
            webResponse.Close();
            // A marker found at index 0 or 1 is ignored, just like a missing marker, and oturumNo
            // then keeps its earlier value.
            if (sayfa.IndexOf(bl.bcz(-1304455844)) > 1)
            {
                // The value starts 13 characters after the start of the marker and ends at the
                // next end marker. A marker at 200 and an end marker at 245 give the 32 characters
                // from 213. A missing end marker gives -1, and Substring throws to Transfer's
                // catch.
                int baslangic = sayfa.IndexOf(bl.bcz(-1304455844)) + 13;
                int bitis = sayfa.IndexOf(bl.bcz(-1304633008), baslangic);
                oturumNo = sayfa.Substring(baslangic, bitis - baslangic);
            }
            sonAdres = requestUriString;

            return sayfa;
        }

        /// <summary>
        /// Builds its URL around oturumNo and sends the OturumBilgisiAl URL as Referer. It then
        /// makes its own URL the Referer for AraSayfa5 and AraSayfa6.
        /// </summary>
        private string AraSayfa4()
        {
            string a = bl.bcz(-1304880329) + oturumNo + bl.bcz(-1304456501);
            HttpWebRequest httpWebRequest = (HttpWebRequest)WebRequest.Create(a);
            CookieContainer cookieContainer = new CookieContainer();

            foreach (CookieBilgisi c in cerezler)
            {
                cookieContainer.Add(new Uri(bl.bcz(-1304880474)), new Cookie(c.Name, c.Value));
            }

            if (isProxy || Degiskenler.isProxySifreKullan)
            {
                WebProxy webProxy = new WebProxy(proxy, true);
                if (Degiskenler.isProxySifreKullan)
                {
                    webProxy.Credentials = new NetworkCredential(Degiskenler.proxyKullaniciAdi, Degiskenler.proxySifre);
                }
                httpWebRequest.Proxy = webProxy;
            }
            httpWebRequest.CookieContainer = cookieContainer;
            httpWebRequest.Method = bl.bcz(-1304668259);
            httpWebRequest.Referer = sonAdres;
            httpWebRequest.Accept = bl.bcz(-1304668729);
            httpWebRequest.UserAgent = bl.bcz(-1304668382);
            httpWebRequest.Host = bl.bcz(-1304879742);
            httpWebRequest.Headers.Add(bl.bcz(-1304668786));
            httpWebRequest.Headers.Add(bl.bcz(-1304675894));
            HttpWebResponse httpWebResponse = (HttpWebResponse)httpWebRequest.GetResponse();
            string sayfa = new StreamReader(httpWebResponse.GetResponseStream()).ReadToEnd();
            httpWebResponse.Close();
            sonAdres = a;
            return sayfa;
        }

        /// <summary>
        /// Builds its URL around oturumNo. It does not change sonAdres, so AraSayfa6 also refers to
        /// AraSayfa4's URL.
        /// </summary>
        private string AraSayfa5()
        {
            HttpWebRequest httpWebRequest = (HttpWebRequest)WebRequest.Create(bl.bcz(-1304881006) + oturumNo + bl.bcz(-1304858110));
            CookieContainer cookieContainer = new CookieContainer();
            foreach (CookieBilgisi c in cerezler)
            {
                cookieContainer.Add(new Uri(bl.bcz(-1304880474)), new Cookie(c.Name, c.Value));
            }
            if (isProxy || Degiskenler.isProxySifreKullan)
            {
                WebProxy webProxy = new WebProxy(proxy, true);
                if (Degiskenler.isProxySifreKullan)
                {
                    webProxy.Credentials = new NetworkCredential(Degiskenler.proxyKullaniciAdi, Degiskenler.proxySifre);
                }
                httpWebRequest.Proxy = webProxy;
            }
            httpWebRequest.CookieContainer = cookieContainer;
            httpWebRequest.Method = bl.bcz(-1304668259);
            httpWebRequest.Referer = sonAdres;
            httpWebRequest.Accept = bl.bcz(-1304668729);
            httpWebRequest.UserAgent = bl.bcz(-1304668382);
            httpWebRequest.Host = bl.bcz(-1304879742);
            httpWebRequest.Headers.Add(bl.bcz(-1304675894));
            httpWebRequest.Headers.Add(bl.bcz(-1304668786));
            HttpWebResponse httpWebResponse = (HttpWebResponse)httpWebRequest.GetResponse();
            using (httpWebResponse)
                return new StreamReader(httpWebResponse.GetResponseStream()).ReadToEnd();
        }

        /// <summary>
        /// Appends oturumNo to a fixed URL and returns the page body. Transfer discards it, and
        /// cookies from the response are not collected.
        /// </summary>
        private string AraSayfa6()
        {
            HttpWebRequest httpWebRequest = (HttpWebRequest)WebRequest.Create(bl.bcz(-1304881025) + oturumNo);
            CookieContainer cookieContainer = new CookieContainer();
            foreach (CookieBilgisi c in cerezler)
            {
                cookieContainer.Add(new Uri(bl.bcz(-1304880474)), new Cookie(c.Name, c.Value));
            }

            if (isProxy || Degiskenler.isProxySifreKullan)
            {
                WebProxy webProxy = new WebProxy(proxy, true);
                if (Degiskenler.isProxySifreKullan)
                {
                    webProxy.Credentials = new NetworkCredential(Degiskenler.proxyKullaniciAdi, Degiskenler.proxySifre);
                }
                httpWebRequest.Proxy = webProxy;
            }
            httpWebRequest.CookieContainer = cookieContainer;
            httpWebRequest.Method = bl.bcz(-1304668259);
            httpWebRequest.Referer = sonAdres;
            httpWebRequest.Accept = bl.bcz(-1304689355);
            httpWebRequest.UserAgent = bl.bcz(-1304668382);
            httpWebRequest.Host = bl.bcz(-1304879742);
            httpWebRequest.Headers.Add(bl.bcz(-1304668786));
            httpWebRequest.Headers.Add(bl.bcz(-1304626515));
            HttpWebResponse httpWebResponse = (HttpWebResponse)httpWebRequest.GetResponse();
            using (httpWebResponse)
                return new StreamReader(httpWebResponse.GetResponseStream()).ReadToEnd();
        }
    }
}
