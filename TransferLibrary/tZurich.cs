/*
 * Fetches insurance policy records from a remote SOAP service, or reads them from a saved XML
 * export. Each record becomes a ServicePolice.PoliceSurrogate, and the collected list goes to the
 * policy service in one asynchronous upload. transfer() picks the path: with Dosya set it calls
 * xmlOku, otherwise Police() lists the policies for the date range and the two-argument Police
 * overload fetches each new one. Both paths append to the shared havuzListesi, skip records
 * already known through kontrol, and advance the counters and barDurum.Durum. PoliceGonder then
 * uploads the list, HavuzEkleSPCompleted counts what the service saved, and LogYaz posts status
 * lines to the same service.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Security;
using System.Security.Cryptography;
using System.ServiceModel;
using System.Text;
using System.Xml;
using BeltaVik;

namespace TransferLibrary
{
    /// <summary>
    /// The caller sets the connection, credential, date and file fields before calling transfer(),
    /// then reads the counters afterwards. One instance keeps its state between calls, so counters
    /// and the pooled list keep growing if transfer() runs again.
    /// </summary>
    public class tZurich
    {
        /// <summary>
        /// Copied into each record's SirketID by xmlOku; the web-service path does not set it.
        /// </summary>
        public int SirketSifre;
        /// <summary>
        /// Number of records read. Police() assigns the list length, while xmlOku adds the number
        /// of SOAP-encoding Array elements in the file.
        /// </summary>
        public int IsOkunan;
        /// <summary>
        /// Incremented once for each surrogate appended to havuzListesi, on either path.
        /// </summary>
        public int IsTransfer;
        /// <summary>
        /// Copied into each record's SanalPos by xmlOku, and from there into every installment it
        /// builds.
        /// </summary>
        public Boolean SanalPos;
        /// <summary>
        /// Copied into DisAcente on records built by xmlOku.
        /// </summary>
        public Boolean isDisAcente = false;
        public Boolean dur;
        public int Limit;
        public TimeSpan Fark;
        /// <summary>
        /// Grows only in HavuzEkleSPCompleted, by the number of returned records flagged isKayit.
        /// Because the upload is asynchronous, it can change after transfer() has returned.
        /// </summary>
        public int IsKaydedilen;
        /// <summary>
        /// Endpoint used by every PoliceServiceClient this class creates, for both the upload and
        /// the log calls.
        /// </summary>
        public EndpointAddress epPolice;
        /// <summary>
        /// Stamped on every log record LogYaz sends.
        /// </summary>
        public int PerID;
        /// <summary>
        /// Counts records skipped because kontrol already holds a matching policy and endorsement
        /// (or, in xmlOku with isKosullu set, because it does not).
        /// </summary>
        public int IsKayitli;
        /// <summary>
        /// Counts Array blocks in xmlOku whose parsing threw. Any policies of that block that were
        /// not yet handled are lost with it.
        /// </summary>
        public int IsHatali;

        /// <summary>
        /// Progress counter. Almost every stage and every handled record increments Durum, so its
        /// final value depends on the record count rather than a fixed total.
        /// </summary>
        public tbar.BarDurum barDurum = new tbar.BarDurum();
        /// <summary>
        /// Records already in the pool, given by the caller. A policy is skipped when an entry has
        /// the same PoliceNo and ZeyilNo. In Police() the entry must also have no installment
        /// number (null, empty or "0").
        /// </summary>
        public List<TransferLibrary.ServicePolice.HavuzKontrol> kontrol = new List<TransferLibrary.ServicePolice.HavuzKontrol>();
        /// <summary>
        /// Output list shared by both read paths and sent whole by PoliceGonder. Nothing here
        /// clears it, so repeated transfers append to the earlier results.
        /// </summary>
        List<TransferLibrary.ServicePolice.PoliceSurrogate> havuzListesi = new List<TransferLibrary.ServicePolice.PoliceSurrogate>();
        /// <summary>
        /// Path of a previously saved response file. Any non-empty value makes transfer() read the
        /// file instead of calling the web service.
        /// </summary>
        public string Dosya = string.Empty;
        /// <summary>
        /// Replaced by Durum.Log at the start, after reading, and on failure, so it holds only the
        /// latest stage.
        /// </summary>
        public string log = string.Empty;
        /// <summary>
        /// User name and password (with perSifre below) passed to every policy-service call, both
        /// the upload and each log entry.
        /// </summary>
        public string perKullanici = string.Empty;
        public string perSifre = string.Empty;
        /// <summary>
        /// Sent as FormAdi on each log record. SirketAl2's parameter of the same name hides this
        /// field inside that method.
        /// </summary>
        public string SirketAdi = string.Empty;
        public string ftpUserName = string.Empty;
        public string ftpPassword = string.Empty;
        /// <summary>
        /// Proxy address used when isProxy or the global Degiskenler.isProxySifreKullan flag is
        /// set.
        /// </summary>
        public string proxy = string.Empty;
        /// <summary>
        /// Range bounds (with bitisTarihi below) in day.month.year form separated by dots. Police()
        /// splits them on '.' and needs at least three parts, otherwise indexing throws.
        /// </summary>
        public string baslangicTarihi = string.Empty;
        public string bitisTarihi = string.Empty;
        /// <summary>
        /// Application id inserted into every SOAP request body.
        /// </summary>
        public string AppID = string.Empty;

        /// <summary>
        /// Inverts the kontrol filter in xmlOku. When true, only policies already present in
        /// kontrol are rebuilt; when false, only unknown ones are.
        /// </summary>
        public Boolean isKosullu = false;
        /// <summary>
        /// Forces the proxy on for the SOAP requests even when the global proxy-credential flag is
        /// off.
        /// </summary>
        public Boolean isProxy;

        public tZurich()
        { }

        /// <summary>
        /// Entry point. Returns havuzListesi once reading is done and the upload has only been
        /// started, so the save outcome arrives later through HavuzEkleSPCompleted. Any exception
        /// escaping the read stage is swallowed here: log and the progress counter are updated, and
        /// the list built so far is still returned.
        /// </summary>
        public List<TransferLibrary.ServicePolice.PoliceSurrogate> transfer()
        {
            log = Durum.Log(0);
            barDurum.Durum++;
            LogYaz(@"Transfer işlemine başlandı...");
            try
            {
                // xmlOku returns the same havuzListesi instance it appended to, so the assignment
                // keeps the field pointing at the filled list.
                if (Dosya != string.Empty)
                    havuzListesi = xmlOku();
                else
                    Police();

                log = Durum.Log(10);
                barDurum.Durum++;

                // The upload is started only when something was built. If records were read but
                // all were skipped, only the read count is logged.
                if (havuzListesi.Count > 0) PoliceGonder();
                else if (IsOkunan > 0) LogYaz(IsOkunan + " kayıt okundu.");
            }
            catch { log = Durum.Log(5); barDurum.Durum++; }

            return havuzListesi;
        }

        /// <summary>
        /// Requests the policy list for the configured date range, then calls Police(policeNo,
        /// zeyilNo) for each listed policy not already in kontrol. A WebException is logged and
        /// ends the run quietly. Other exceptions, such as malformed response XML, propagate to
        /// transfer().
        /// </summary>
        private void Police()
        {
            // Both settings are process-wide ServicePointManager properties, so they also affect
            // every other HttpWebRequest in the application. The callback accepts a server
            // certificate only when the platform reported no SSL policy errors.
            System.Net.ServicePointManager.SecurityProtocol = SecurityProtocolType.Tls | SecurityProtocolType.Tls11 | SecurityProtocolType.Tls12;
            System.Net.ServicePointManager.ServerCertificateValidationCallback = new RemoteCertificateValidationCallback((sender, certificate, chain, sslPolicyErrors) => { return sslPolicyErrors == SslPolicyErrors.None; });

            ///////////////// POLICE NUMARALARI //////////////////
            String policeNo;
            String zeyilNo;

            ///////////////// POLİÇE BİLGİLERİNİ ÇEK //////////////////
            string[] BasTarihi = baslangicTarihi.Split('.');
            string[] BitTarihi = bitisTarihi.Split('.');
            string gun1 = (BasTarihi[0].Length == 1 ? "0" : string.Empty) + BasTarihi[0];
            string ay1 = (BasTarihi[1].Length == 1 ? "0" : string.Empty) + BasTarihi[1];
            string startdate = BasTarihi[2] + "-" + ay1 + "-" + gun1;
            BitTarihi = bitisTarihi.Split('.');
            gun1 = (BitTarihi[0].Length == 1 ? "0" : string.Empty) + BitTarihi[0];
            ay1 = (BitTarihi[1].Length == 1 ? "0" : string.Empty) + BitTarihi[1];
            string enddate = BitTarihi[2] + "-" + ay1 + "-" + gun1;

            // SOAP envelope for the list request, built by string concatenation with AppID and the
            // two formatted dates placed in the element texts.
            String postDataPolicy = @"<soapenv:Envelope xmlns:xsi=""http://www.w3.org/2001/XMLSchema-instance"" xmlns:xsd=""http://www.w3.org/2001/XMLSchema"" xmlns:soapenv=""http://schemas.xmlsoap.org/soap/envelope/"" xmlns:ns=""http://Eacente.Zurich.com.tr/Uretim/Common/BusinessLogic/WSProvider/WcfSvcBusinessLogicProvider"">
            <soapenv:Body>
               <ns:GetPoliceList soapenv:encodingStyle=""http://schemas.xmlsoap.org/soap/encoding/"">
                  <AppId xsi:type=""xsd:string"">" + AppID + @"</AppId>
                  <StartDate xsi:type=""xsd:string"">" + startdate + @"</StartDate>
                  <EndDate xsi:type=""xsd:string"">" + enddate + @"</EndDate>
               </ns:GetPoliceList>
            </soapenv:Body>
         </soapenv:Envelope>";

            HttpWebRequest requestPolicy = (HttpWebRequest)WebRequest.Create(@"https://provider.zurich.com.tr/Services/Common/BusinessLogic/WSProvider/WcfSvcBusinessLogicProvider.svc");
            
            // The proxy is attached when either the local flag or the global credential flag is
            // set. Credentials are added only for the global flag. The true argument makes the
            // proxy bypass local addresses.
            if (isProxy || Degiskenler.isProxySifreKullan)
            {
                WebProxy prox = new WebProxy(proxy, true);
                if (Degiskenler.isProxySifreKullan)
                {
                    prox.Credentials = new NetworkCredential(Degiskenler.proxyKullaniciAdi, Degiskenler.proxySifre);
                }
                requestPolicy.Proxy = prox;
            }

            // ContentLength must be the UTF-8 byte count, not the string length, because non-ASCII
            // characters in the body take several bytes and a mismatch would make the request
            // write fail.
            Byte[] policyByte = Encoding.UTF8.GetBytes(postDataPolicy);
            requestPolicy.ContentLength = policyByte.Length;
            requestPolicy.Method = @"POST";
            // The SOAPAction header names the operation the service should run for this body, so
            // it must match the GetPoliceList element in the envelope.
            requestPolicy.Host = @"provider.zurich.com.tr";
            requestPolicy.ContentType = @"text/xml;charset=UTF-8";
            requestPolicy.Headers.Add(@"SOAPAction:http://Eacente.Zurich.com.tr/Uretim/Common/BusinessLogic/WSProvider/WcfSvcBusinessLogicProvider/GetPoliceList");

            try
            {
                // The body must be written and the stream closed before GetResponse. A non-success
                // HTTP status makes GetResponse throw a WebException, which is handled below.
                Stream postStreamPolicy = requestPolicy.GetRequestStream();
                postStreamPolicy.Write(policyByte, 0, policyByte.Length);
                postStreamPolicy.Close();

                WebResponse responsePolicy = requestPolicy.GetResponse();
                var rawresponsePolicy = new StreamReader(responsePolicy.GetResponseStream()).ReadToEnd();
               
                XmlDocument xmlPolicy = new XmlDocument();
                // The ChildNodes[0] chain below assumes the envelope is the document's first node
                // and that each first child leads down to the result list. A leading XML
                // declaration or an extra wrapper would shift every level.
                xmlPolicy.LoadXml(rawresponsePolicy);

                policeNo = string.Empty;
                zeyilNo = string.Empty;

                // Assigned, not added, so a web run reports only the length of this one list,
                // while xmlOku accumulates.
                IsOkunan = xmlPolicy.ChildNodes[0].ChildNodes[0].ChildNodes[0].ChildNodes[0].ChildNodes.Count;
                barDurum.Durum++;
                // Each list item is read by position: child 0 holds the policy number and child 2
                // the endorsement number. Child 1 is not used.
                foreach (XmlElement item in xmlPolicy.ChildNodes[0].ChildNodes[0].ChildNodes[0].ChildNodes[0].ChildNodes)
                {
                    policeNo = item.ChildNodes[0].InnerText;
                    zeyilNo = item.ChildNodes[2].InnerText;

                    // A policy counts as already pooled only if an entry matches both numbers and
                    // has no installment number. An entry for the same policy that carries a real
                    // installment number does not block the detail fetch.
                    if (!kontrol.Exists(delegate (TransferLibrary.ServicePolice.HavuzKontrol k) 
                    {
                        return k.PoliceNo == policeNo && k.ZeyilNo == zeyilNo && (k.TaksitNo == null || k.TaksitNo == "0" || k.TaksitNo == string.Empty);
                    }))
                    {
                     
                        // The detail call appends to havuzListesi itself. Its string return value
                        // is always empty and is ignored here.
                        Police(policeNo, zeyilNo);
                    }
                    else
                    {
                        IsKayitli++;
                    }
                    barDurum.Durum++;
                }
            }
            catch (WebException ex1)
            {
                // Logs the transport error message under a fixed heading. The inner try keeps a
                // failure while reading the error body from escaping the method.
                try
                {
                    string response1 = ex1.Message;
                    LogYaz(response1, @"Servis hatası.");
                    // Response is non-null only when the server answered with an HTTP error;
                    // connection failures have no body to read.
                    if (ex1.Response != null)
                    {
                        using (var errorResponse = new StreamReader(ex1.Response.GetResponseStream()))
                        {
                            var raw = errorResponse.ReadToEnd();
                            var xd = System.Xml.Linq.XDocument.Parse(raw);
                            var root = xd.Descendants(@"detail");
                            foreach (var b in root)
                            {
                                foreach (var a in b.Descendants())
                                {
                                    var name = a.Name.LocalName;
                                }
                            }
                        }
                    }
                }
                catch
                { }
            }
        }

        /// <summary>
        /// Fetches one policy or endorsement with GetPoliceInfo and maps the returned elements onto
        /// a new PoliceSurrogate. It then derives signs, currency amounts, vehicle data, branch and
        /// endorsement type, and appends the record when it has a policy number. A WebException is
        /// logged with the policy number and yields no record. Other exceptions reach the caller's
        /// loop and end it.
        /// </summary>
        string Police(string PoliceNo, string zeyil)
        {
            // Repeated per call because these are global ServicePointManager settings; it has the
            // same effect as in the list call.
            System.Net.ServicePointManager.SecurityProtocol = SecurityProtocolType.Tls | SecurityProtocolType.Tls11 | SecurityProtocolType.Tls12;
            System.Net.ServicePointManager.ServerCertificateValidationCallback = new RemoteCertificateValidationCallback((sender, certificate, chain, sslPolicyErrors) => { return sslPolicyErrors == SslPolicyErrors.None; });
            
            TransferLibrary.ServicePolice.PoliceSurrogate policesurro = new TransferLibrary.ServicePolice.PoliceSurrogate();
            
            // Same envelope shape as the list request, but for the GetPoliceInfo operation, keyed
            // by AppID, policy number and endorsement number.
            String postDataPolicyDetail = @"<soapenv:Envelope xmlns:xsi=""http://www.w3.org/2001/XMLSchema-instance"" xmlns:xsd=""http://www.w3.org/2001/XMLSchema"" xmlns:soapenv=""http://schemas.xmlsoap.org/soap/envelope/"" xmlns:ns=""http://Eacente.Zurich.com.tr/Uretim/Common/BusinessLogic/WSProvider/WcfSvcBusinessLogicProvider"">
            <soapenv:Body>
               <ns:GetPoliceInfo soapenv:encodingStyle=""http://schemas.xmlsoap.org/soap/encoding/"">
                  <AppId xsi:type=""xsd:string"">" + AppID + @"</AppId>
                  <PoliceNo xsi:type=""xsd:string"">" + PoliceNo + @"</PoliceNo>
                  <ZeyilNo xsi:type=""xsd:string"">" + zeyil + @"</ZeyilNo>
               </ns:GetPoliceInfo>
            </soapenv:Body>
         </soapenv:Envelope>";

            var requestPolicyDetail = (HttpWebRequest)WebRequest.Create(@"https://provider.zurich.com.tr/Services/Common/BusinessLogic/WSProvider/WcfSvcBusinessLogicProvider.svc");
   
            // Same proxy rules as the list request: either flag turns the proxy on, and only the
            // global flag adds credentials.
            if (isProxy || Degiskenler.isProxySifreKullan)
            {
                WebProxy prox = new WebProxy(proxy, true);
                if (Degiskenler.isProxySifreKullan)
                {
                    prox.Credentials = new NetworkCredential(Degiskenler.proxyKullaniciAdi, Degiskenler.proxySifre);
                }
                requestPolicyDetail.Proxy = prox;
            }
            
            // Byte length again, so UTF-8 multibyte characters in the body are counted correctly.
            Byte[] policyDetailByte = Encoding.UTF8.GetBytes(postDataPolicyDetail);
            requestPolicyDetail.ContentLength = policyDetailByte.Length;
            requestPolicyDetail.Method = "POST";
            requestPolicyDetail.Host = @"provider.zurich.com.tr";
            requestPolicyDetail.ContentType = @"text/xml;charset=UTF-8";
            requestPolicyDetail.Headers.Add(@"SOAPAction:http://Eacente.Zurich.com.tr/Uretim/Common/BusinessLogic/WSProvider/WcfSvcBusinessLogicProvider/GetPoliceInfo");

            try
            {
             
                Stream postPolicyDetailStream = requestPolicyDetail.GetRequestStream();
                postPolicyDetailStream.Write(policyDetailByte, 0, policyDetailByte.Length);
                postPolicyDetailStream.Close();

                WebResponse responsePolicyDetail = requestPolicyDetail.GetResponse();
                string rawPolicyDetailResponse = new StreamReader(responsePolicyDetail.GetResponseStream()).ReadToEnd();
               
                XmlDocument xmlPolicyDetail = new XmlDocument();
                // Parse errors here are not WebExceptions, so they leave this method and stop
                // Police()'s loop through transfer()'s catch.
                xmlPolicyDetail.LoadXml(rawPolicyDetailResponse);

                #region Police Ozet
                // Fixed company name and code, written on every record this path builds.
                policesurro.SirketAdi = @"ZURİTCH Sigorta";
                policesurro.SirketKodu = @"0046";

                // Walks the children of the result element, reached by the same first-child chain
                // as the list call. Each child is handled by its element name, and elements with
                // other names are ignored.
                foreach (XmlElement policeItem in xmlPolicyDetail.ChildNodes[0].ChildNodes[0].ChildNodes[0].ChildNodes[0].ChildNodes)
                {
                    // A failure inside one element, such as a short date string, skips only that
                    // element. Fields set earlier stay, and later elements are still read.
                    try
                    {
                        String TK, XA, BLANK9, TR, BLANK8, TAB, TAK, TO, TL, TM, UY, AQ, SIGORTALI;
                        TK = policeItem.Name;
                        switch (TK)
                        {
                            case "PoliceNo":
                                policesurro.PoliceNo = policeItem.InnerText;
                                break;
                            case "YenilemeNo":
                                policesurro.YenilemeNo = policeItem.InnerText;
                                break;
                            case "ZeyilNo":
                                policesurro.ZeyilNo = policeItem.InnerText;
                                break;
                            case "ZeyilTipKodu":
                                // The endorsement type code is stored in both ZeyilKodu and
                                // ZeyilKod. ZeyilKodu is later replaced by the ZeyilTipi lookup,
                                // so ZeyilKod keeps the raw value.
                                policesurro.ZeyilKodu = policesurro.ZeyilKod = policeItem.InnerText;
                                break;
                            case "ZeyilAdi":
                                policesurro.ZeyilAdi = policeItem.InnerText;
                                break;
                            case "TanzimTarihi":
                                // Takes the first ten characters as year-month-day, drops any time
                                // part, and rejoins the parts with dots as year.month.day.
                                // DateTime.Parse reads this with the thread's current culture, and
                                // a value shorter than ten characters throws and leaves the date
                                // unset.
                                string[] tanzim = policeItem.InnerText.Substring(0, 10).Split('-');
                                policesurro.TanzimTarihi = DateTime.Parse(tanzim[0] + "." + tanzim[1] + "." + tanzim[2]);
                                break;
                            case "BaslangicTarihi":
                                string[] baslangic = policeItem.InnerText.Substring(0, 10).Split('-');
                                policesurro.BaslangicTarihi = DateTime.Parse(baslangic[0] + "." + baslangic[1] + "." + baslangic[2]);
                                break;
                            case "BitisTarihi":
                                string[] bitis = policeItem.InnerText.Substring(0, 10).Split('-');
                                policesurro.BitisTarihi = DateTime.Parse(bitis[0] + "." + bitis[1] + "." + bitis[2]);
                                break;

                            // Amounts go through RakamDuzenle, which turns any value it cannot
                            // read, any negative and any value above one million into 0.
                            case "BrutPrim":
                                policesurro.BrutPrim = RakamDuzenle(policeItem.InnerText);
                                break;
                            // The element named GuvenceHesapPayi fills Komisyon. The
                            // GuvenceHesapPayi field itself is taken later from the payment
                            // details.
                            case "GuvenceHesapPayi":
                                policesurro.Komisyon = RakamDuzenle(policeItem.InnerText);
                                break;
                            case "NetPrim":
                                policesurro.NetPrim = RakamDuzenle(policeItem.InnerText);
                                break;
                            case "UrunKodu":
                                policesurro.UrunKodu = policeItem.InnerText;
                                break;
                            case "UrunAdi":
                                policesurro.UrunAdi = policeItem.InnerText;
                                break;
                            case "AcenteNo":
                                policesurro.AcenteNo = policeItem.InnerText;
                                break;

                            case "OncekiPoliceNo":
                                policesurro.OncekiPoliceNo = policeItem.InnerText;
                                break;
                            case "IptalMi":
                                // "H" in the cancellation flag marks the policy active; any other
                                // value, including an empty one, makes it inactive.
                                policesurro.isAktif = policeItem.InnerText == "H";
                                break;
                            case "FirmaKodu":
                                // Durum becomes 1 only for the "K" firm code. Together with
                                // isAktif, this decides below whether the amounts are negated.
                                policesurro.Durum = policeItem.InnerText == "K" ? 1 : 0;
                                break;
                            case "AracBilgileri":
                                // Each vehicle entry holds its value at child 0 and its label at
                                // child 1. A malformed entry is skipped without affecting the
                                // others.
                                foreach (XmlElement alan in policeItem.ChildNodes)
                                {
                                    try
                                    {
                                        XA = alan.ChildNodes[1].InnerText;
                                        switch (XA)
                                        {
                                            case "VehicleModel": policesurro.AracMarkaTipi = alan.ChildNodes[0].InnerText; break;
                                            case "VehicleYear": policesurro.AracModelYili = alan.ChildNodes[0].InnerText; break;
                                            case "MotorNo": policesurro.AracMotorNo = alan.ChildNodes[0].InnerText; break;
                                            case "ChassisNo": policesurro.AracSasiNo = alan.ChildNodes[0].InnerText; break;
                                            case "VehiclePlaka": policesurro.Plaka = alan.ChildNodes[0].InnerText; break;
                                            case "UseStyle": policesurro.AracKullanimTarzi = alan.ChildNodes[0].InnerText; break;
                                            default:
                                                // Labels that match no exact case are tested by
                                                // substring in this order, and the first match wins.
                                                // A later previous-policy label can overwrite the
                                                // OncekiPoliceNo set from the top-level element.
                                                if (XA.Contains("PreviousCompanyId")) { policesurro.OncekiSirketKodu = alan.ChildNodes[0].InnerText; }
                                                else if (XA.Contains("PreviousAgancyId")) { policesurro.OncekiAcenteKodu = alan.ChildNodes[0].InnerText; }
                                                else if (XA.Contains("PreviousPolicyNo")) { policesurro.OncekiPoliceNo = alan.ChildNodes[0].InnerText; }
                                                else if (XA.Contains("PreviousEndorsementNo")) { policesurro.OncekiYenilemeNo = alan.ChildNodes[0].InnerText; }
                                                else if (XA.Contains("PlakaTescilTarihi")) { policesurro.TrafikTescilTarihi = alan.ChildNodes[0].InnerText; }
                                                else if (XA.Contains("TescilKod")) { policesurro.tescilKod = alan.ChildNodes[0].InnerText; }
                                                else if (XA.Contains("TescilNo")) { policesurro.tescilNo = alan.ChildNodes[0].InnerText; }
                                                break;
                                        }
                                    }
                                    catch { }
                                }
                                break;

                            case "SigortaEtiren":
                                // This element fills the Sigortali fields, while the Sigortali
                                // element below fills the SigortaEttiren fields.
                                foreach (XmlElement b in policeItem.ChildNodes)
                                {
                                    try
                                    {
                                        BLANK9 = b.Name;
                                        switch (BLANK9)
                                        {
                                            case "Ad":
                                                policesurro.SigortaliAdi = b.InnerText; break;
                                            case "Soyad":
                                                policesurro.SigortaliSoyadi = b.InnerText; break;
                                            case "VergiTckn":
                                                // VergiTckn always replaces the number. Tckn and
                                                // VergiKimlikNo only fill it while it is still
                                                // empty, so VergiTckn wins whenever it is present,
                                                // whatever the element order.
                                                policesurro.TCVergiNo = b.InnerText; break;

                                            case "Tckn":
                                                if (!string.IsNullOrEmpty(policesurro.TCVergiNo)) break;
                                                policesurro.TCVergiNo = b.InnerText; break;

                                            case "VergiKimlikNo":
                                                if (!string.IsNullOrEmpty(policesurro.TCVergiNo)) break;
                                                policesurro.TCVergiNo = b.InnerText; break;

                                            case "DogumTarihi":
                                                // The birth date is kept as text in year.month.day
                                                // order, not parsed, unlike the Sigortali birth date
                                                // below.
                                                string[] BlankX2 = b.InnerText.Substring(0, 10).ToString().Split('-');
                                                policesurro.SigortaliDogumTarihi = BlankX2[0] + "." + BlankX2[1] + "." + BlankX2[2];
                                                break;

                                            case "Adres":
                                                foreach (XmlElement item1 in b.ChildNodes)
                                                {
                                                    TR = item1.Name;
                                                    switch (TR)
                                                    {
                                                        case "adres":
                                                            policesurro.SigortaliAdres = item1.InnerText; break;
                                                        case "ilceAdi":
                                                            policesurro.SigortaliIlceAdi = item1.InnerText; break;
                                                        case "ilAdi":
                                                            policesurro.SigortaliIlAdi = item1.InnerText; break;
                                                        case "adresNo":
                                                            policesurro.SigortaEttirenAdresNo = item1.InnerText; break;
                                                        case "ilceKodu":
                                                            policesurro.SigortaliIlceKodu = item1.InnerText; break;
                                                        case "ilKodu":
                                                            policesurro.SigortaliIlKodu = item1.InnerText; break;
                                                    }
                                                }
                                                break;
                                        }
                                    }
                                    catch { }
                                }
                                // Built after the loop so both name parts are present. It is a
                                // single space when neither name element exists.
                                policesurro.SigortaliUnvan = policesurro.SigortaliAdi + " " + policesurro.SigortaliSoyadi;
                                break;

                            case "Sigortali":
                                foreach (XmlElement BLANK1 in policeItem.ChildNodes)
                                {
                                    try
                                    {
                                        BLANK8 = BLANK1.Name;
                                        switch (BLANK8)
                                        {
                                            case "Ad":
                                                policesurro.SigortaEttirenAdi = BLANK1.InnerText;
                                                break;

                                            case "Soyad":
                                                policesurro.SigortaEttirenSoyadi = BLANK1.InnerText;
                                                break;

                                            case "VergiTckn":
                                                // Same precedence as above: VergiTckn overwrites,
                                                // and the other two tax or identity elements only
                                                // fill an empty value.
                                                policesurro.SigortaEttirenTCVergi = BLANK1.InnerText;
                                                break;

                                            case "Tckn":
                                                if (!string.IsNullOrEmpty(policesurro.SigortaEttirenTCVergi)) break;
                                                policesurro.SigortaEttirenTCVergi = BLANK1.InnerText;
                                                break;

                                            case "VergiKimlikNo":
                                                if (!string.IsNullOrEmpty(policesurro.SigortaEttirenTCVergi)) break;
                                                policesurro.SigortaEttirenTCVergi = BLANK1.InnerText;
                                                break;

                                            case "DogumTarihi":
                                                string[] barryy = BLANK1.InnerText.Substring(0, 10).ToString().Split('-');
                                                // Parsed to a DateTime with the current culture, the
                                                // same way as the policy dates.
                                                policesurro.DogumTarihi = DateTime.Parse(barryy[0] + "." + barryy[1] + "." + barryy[2]);
                                                break;

                                            case "Adres":
                                                foreach (XmlElement item1 in BLANK1.ChildNodes)
                                                {
                                                    TR = item1.Name;
                                                    switch (TR)
                                                    {
                                                        case "adres":
                                                            policesurro.SigortaEttirenAdresi = item1.InnerText;
                                                            break;
                                                        case "ilceAdi":
                                                            policesurro.SigortaEttirenIlceAdi = item1.InnerText; break;
                                                        case "ilAdi":
                                                            policesurro.SigortaEttirenIlAdi = item1.InnerText; break;
                                                        case "ilceKodu":
                                                            policesurro.SigortaEttirenIlceKodu = item1.InnerText; break;
                                                        case "ilKodu":
                                                            policesurro.SigortaEttirenIlKodu = item1.InnerText; break;
                                                    }
                                                }
                                                break;
                                        }
                                    }
                                    catch { }
                                }
                                policesurro.SigortaEttirenUnvan = policesurro.SigortaEttirenAdi + " " + policesurro.SigortaEttirenSoyadi;
                                break;

                            // Each installment holds its amount at child 0 and its due date at
                            // child 1. The installments are numbered from 1 in document order.
                            case "TaksitBilgileri":
                                policesurro.Taksit = new List<ServicePolice.TaksitlerSurregate>();
                                int sira = 1;
                                foreach (XmlElement item in policeItem.ChildNodes)
                                {
                                    TransferLibrary.ServicePolice.TaksitlerSurregate taksit = new TransferLibrary.ServicePolice.TaksitlerSurregate();
                                    taksit.TaksitNo = sira;
                                    var XAT123 = item.ChildNodes[1].InnerText.Substring(0, 10).Split('-');
                                    taksit.Tarih = DateTime.Parse(XAT123[0] + "." + XAT123[1] + "." + XAT123[2]);
                                    taksit.Tutar = RakamDuzenle(item.ChildNodes[0].InnerText);
                                    // The sign check uses NetPrim as already read, so it only
                                    // works if the NetPrim element comes before TaksitBilgileri.
                                    // An error on one installment ends this element's loop, and
                                    // the installments added so far remain.
                                    if (policesurro.NetPrim < 0 && taksit.Tutar > 0)
                                        taksit.Tutar = taksit.Tutar * -1;
                                    taksit.OdenenTutar = 0;
                                    taksit.SanalPos = policesurro.SanalPos;
                                    taksit.isSirket = true;
                                    policesurro.Taksit.Add(taksit); sira++;
                                }
                                break;

                            case "OdemeBilgileri":
                                // Only the first payment child is read, so the currency and rate
                                // come from that payment alone.
                                if (policeItem.ChildNodes.Count > 0)
                                {
                                    foreach (XmlElement item in policeItem.ChildNodes[0].ChildNodes)
                                    {
                                        try
                                        {
                                            BLANK9 = item.Name;
                                            switch (BLANK9)
                                            {
                                                case "DovizTipi":
                                                    policesurro.DovizTipi = item.InnerText;
                                                    break;
                                                case "DovizKur":
                                                    // The dot is swapped for a comma before
                                                    // Convert.ToDecimal, which uses the current culture.
                                                    // For example, "1.5" becomes "1,5" and yields 1.5
                                                    // only where the comma is the decimal separator.
                                                    policesurro.Kur = (float)Convert.ToDecimal(item.InnerText.Replace('.', ','));
                                                    break;
                                                case "DigerBilgiler":
                                                    // Each extra item holds its label at child 1 and its
                                                    // amount at child 2. Only the four listed labels are
                                                    // stored, and they must match exactly, including
                                                    // Turkish characters.
                                                    foreach (XmlElement item1 in item.ChildNodes)
                                                    {
                                                        AQ = item1.ChildNodes[1].InnerText;
                                                        switch (AQ)
                                                        {
                                                            case "Gider Vergisi":
                                                                policesurro.GiderVergisi = RakamDuzenle(item1.ChildNodes[2].InnerText);
                                                                break;

                                                            case "YSV":
                                                                policesurro.YSV = RakamDuzenle(item1.ChildNodes[2].InnerText);
                                                                break;

                                                            case "Güvence Hesap Payı":
                                                                policesurro.GuvenceHesapPayi = RakamDuzenle(item1.ChildNodes[2].InnerText);
                                                                break;

                                                            case "Trafik Gelistirme Fonu":
                                                                policesurro.TrafikGelistirmeFonu = RakamDuzenle(item1.ChildNodes[2].InnerText);
                                                                break;
                                                        }
                                                    }
                                                    break;
                                            }
                                        }
                                        catch { }
                                    }
                                }
                                break;
                        }
                    }
                    catch
                    { }
                }

                // A previous-company value longer than three characters is treated as a name and
                // replaced by SirketAl2's code. The result is empty when no listed name occurs in
                // it.
                if (!string.IsNullOrEmpty(policesurro.OncekiSirketKodu) && policesurro.OncekiSirketKodu.Length > 3) policesurro.OncekiSirketKodu = SirketAl2(policesurro.OncekiSirketKodu);

                // Month and year come from the issue date. If that element was missing or failed
                // to parse, the date is DateTime's default and gives month 1 and year 1.
                policesurro.Ay = policesurro.TanzimTarihi.Month;
                policesurro.Yil = policesurro.TanzimTarihi.Year;

                // && binds tighter than ||, so two cases negate: a cancelled policy with positive
                // net premium, or an active one with firm code "K". Example: cancelled with
                // NetPrim 100 and installments 60 and 40 gives -100, -60 and -40. Already-negative
                // installments are left as they are.
                if (policesurro.isAktif == false && policesurro.NetPrim > 0 || policesurro.isAktif == true && policesurro.Durum == 1)
                {
                    policesurro.NetPrim = policesurro.NetPrim * -1;
                    policesurro.BrutPrim = policesurro.BrutPrim * -1;
                    policesurro.Komisyon = policesurro.Komisyon * -1;
                    policesurro.GuvenceHesapPayi = policesurro.GuvenceHesapPayi * -1;
                    policesurro.GiderVergisi = policesurro.GiderVergisi * -1;
                    policesurro.YSV = policesurro.YSV * -1;
                    policesurro.TrafikGelistirmeFonu = policesurro.TrafikGelistirmeFonu * -1;

                    foreach (TransferLibrary.ServicePolice.TaksitlerSurregate let in policesurro.Taksit)
                    {
                        if (let.Tutar > 0)
                        {
                            let.Tutar = let.Tutar * -1;
                        }
                    }
                }

                try
                {
                    // A missing or zero rate becomes 1 and a missing currency becomes "TL", so the
                    // conversion below never multiplies by zero.
                    if (policesurro.Kur == null || policesurro.Kur == 0) policesurro.Kur = 1;
                    if (policesurro.DovizTipi == null) policesurro.DovizTipi = "TL";
                    if (policesurro.DovizTipi == "TL")
                    {
                        policesurro.NetPrimTL = policesurro.NetPrim;
                        policesurro.BrutPrimTL = policesurro.BrutPrim;
                        policesurro.KomisyonTL = policesurro.Komisyon;
                        policesurro.GiderVergisiTL = policesurro.GiderVergisi;
                        policesurro.YSVTL = policesurro.YSV;
                        policesurro.TrafikGelistirmeFonuTL = policesurro.TrafikGelistirmeFonu;
                        policesurro.GuvenceHesapPayiTL = policesurro.GuvenceHesapPayi;
                    }
                    else
                    {
                        // Foreign-currency amounts are multiplied by the rate through float,
                        // converted to decimal and rounded to two places. For example, NetPrim 100
                        // at rate 1.5 gives 150.00. The traffic fund and guarantee share are
                        // copied without conversion.
                        policesurro.NetPrimTL = Math.Round(Convert.ToDecimal((float)policesurro.NetPrim * policesurro.Kur), 2);
                        policesurro.BrutPrimTL = Math.Round(Convert.ToDecimal((float)policesurro.BrutPrim * policesurro.Kur), 2);
                        policesurro.KomisyonTL = Math.Round(Convert.ToDecimal((float)policesurro.Komisyon * policesurro.Kur), 2);
                        policesurro.GiderVergisiTL = Math.Round(Convert.ToDecimal((float)policesurro.GiderVergisi * policesurro.Kur), 2);
                        policesurro.YSVTL = Math.Round(Convert.ToDecimal((float)policesurro.YSV * policesurro.Kur), 2);
                        policesurro.TrafikGelistirmeFonuTL = policesurro.TrafikGelistirmeFonu;
                        policesurro.GuvenceHesapPayiTL = policesurro.GuvenceHesapPayi;
                    }
                }
                catch
                { }

                try
                {
                    // The vehicle object is built only when a plate was found. The owner is taken
                    // to be the SigortaliUnvan built earlier.
                    if (!string.IsNullOrEmpty(policesurro.Plaka))
                    {
                        policesurro.Arac = new ServicePolice.AracSurregate();
                        policesurro.Arac.AracKodu = policesurro.AracKodu;
                        policesurro.Arac.KimlikNo = policesurro.TCVergiNo;
                        policesurro.Arac.KisiSayisi = policesurro.AracYolcuSayisi;
                        policesurro.Arac.KullanimSekli = string.Empty;
                        policesurro.Arac.KullanimTarzi = policesurro.AracKullanimTarzi;
                        policesurro.Arac.Marka = policesurro.AracMarkasi;
                        policesurro.Arac.MarkaTip = policesurro.AracMarkaTipi;
                        policesurro.Arac.ModelYili = policesurro.AracModelYili;
                        policesurro.Arac.MotorNo = policesurro.AracMotorNo;
                        policesurro.Arac.Plaka = policesurro.Plaka;
                        policesurro.Arac.RuhsatSahibi = policesurro.SigortaliUnvan;
                        policesurro.Arac.SasiNo = policesurro.AracSasiNo;
                        policesurro.Arac.TescilKod = policesurro.tescilKod;
                        policesurro.Arac.TescilNo = policesurro.tescilNo;
                        policesurro.Arac.Renk = string.Empty;
                        policesurro.Arac.ImalatDurumu = string.Empty;
                        policesurro.Arac.SilindirHacmi = string.Empty;
                        policesurro.Arac.MotorGucu = string.Empty;

                        // AracKodu is rebuilt from the new vehicle object's brand and type codes,
                        // concatenated.
                        policesurro.AracKodu = policesurro.Arac.MarkaKodu + policesurro.Arac.TipKodu;

                        if (!string.IsNullOrEmpty(policesurro.TrafikTescilTarihi))
                            policesurro.Arac.TescilTarihi = DateTime.ParseExact(policesurro.TrafikTescilTarihi, "dd.MM.yyyy", null);

                        if (!string.IsNullOrEmpty(policesurro.AracTrafikCikis))
                            policesurro.Arac.TrafikCikisTarihi = DateTime.ParseExact(policesurro.AracTrafikCikis, "dd.MM.yyyy", null);
                        else
                            policesurro.Arac.TrafikCikisTarihi = DateTime.ParseExact("01.01." + policesurro.AracModelYili, "dd.MM.yyyy", null);
                    }
                }
                catch { }

                try
                {
                    // The branch is looked up by matching the product code to KoduKZ. When nothing
                    // matches, only the fixed BransNo 19 is set and Brans stays empty.
                    Branslar.Brans b = Branslar.branslar.Find(delegate (Branslar.Brans k) { return k.KoduKZ == policesurro.UrunKodu; });

                    if (b != null)
                    {
                        policesurro.Brans = b.BransAdi;
                        policesurro.BransNo = b.BransNo;
                    }
                    else
                    {
                        policesurro.BransNo = 19;
                    }
                }
                catch
                { }

                try
                {
                    // An empty code is normalised to "0", and "0" is kept without a lookup. Any
                    // other code is replaced by the first element of ZeyilTipi.Zeyil, or "100"
                    // when that element is null.
                    if (string.IsNullOrEmpty(policesurro.ZeyilKodu)) policesurro.ZeyilKodu = "0";
                    if (policesurro.ZeyilKodu != "0" && policesurro.ZeyilKodu != null)
                    {
                        var zeyilTipi = ZeyilTipi.Zeyil(policesurro.ZeyilKodu, "7");
                        policesurro.ZeyilKodu = zeyilTipi[0] == null ? "100" : (zeyilTipi[0]).ToString();
                    }
                }
                catch
                { }

                policesurro.isPolice = false;
                #endregion

                // Records without a policy number are dropped silently and do not count toward
                // IsTransfer.
                if (!string.IsNullOrEmpty(policesurro.PoliceNo))
                {
                    havuzListesi.Add(policesurro);
                    IsTransfer++;
                    barDurum.Durum++;
                }
            }
            catch (WebException ex)
            {
                // The log line names the policy number, so the failing fetch can be traced. The
                // loop in Police() continues with the next item because this exception is handled
                // here.
                try
                {
                    string response = ex.Message;
                    LogYaz(PoliceNo + " " + response, @"Servis hatası.");
                    if (ex.Response != null)
                    {
                        using (var errorResponse = new StreamReader(ex.Response.GetResponseStream()))
                        {
                            var raw = errorResponse.ReadToEnd();
                            var xd = System.Xml.Linq.XDocument.Parse(raw);
                            var root = xd.Descendants(@"detail"); 
                            foreach (var b in root)
                            {
                                foreach (var a in b.Descendants())
                                {
                                    var name = a.Name.LocalName;
                                }
                            }
                        }
                    }
                }
                catch
                {

                }
            }

            // The return value is always empty. The result is delivered by appending to
            // havuzListesi.
            return string.Empty;
        }

        /// <summary>
        /// Reads a saved GetPoliceList response, from Dosya when xml is empty or from the xml
        /// string otherwise. Every policy in each SOAP-encoding Array element becomes a surrogate
        /// through the same kontrol filter and amount rules. Returns havuzListesi, which the caller
        /// may already hold.
        /// </summary>
        public List<TransferLibrary.ServicePolice.PoliceSurrogate> xmlOku(string xml = "")
        {
            System.Xml.Linq.XDocument xdoc;
            if (xml == string.Empty)
                xdoc = System.Xml.Linq.XDocument.Load(Dosya);
            else
                xdoc = System.Xml.Linq.XDocument.Parse(xml);

            // Only the Array element lives in the SOAP encoding namespace. All child elements
            // below are matched with no namespace, so a namespaced export would produce no
            // policies.
            System.Xml.Linq.XNamespace ns0 = @"http://schemas.xmlsoap.org/soap/encoding/";

            // The query is lazy. Element(...).Value and Convert.ToDecimal run only when a section
            // is enumerated in the loop below, so a missing element or unparsable number throws
            // there and is counted in IsHatali. Payment, vehicle, person and installment sections
            // belong to the whole Array, so every policy in one Array shares them.
            var result = from c in xdoc.Descendants(ns0 + "Array") select new
            {
                Policeler = from x in c.Descendants("GetPoliceListResult") select new
                {
                    TanzimTarihi = x.Element("TanzimTarihi").Value,
                    AcenteNo = x.Element("AcenteNo").Value,
                    BaslangicTarihi = x.Element("BaslangicTarihi").Value,
                    BitisTarihi = x.Element("BitisTarihi").Value,
                    PoliceNo = x.Element("PoliceNo").Value,
                    Unvan = x.Element("Unvan").Value,
                    UrunKod = x.Element("UrunKod").Value,
                    AracKodu = x.Element("AracKodu").Value,
                    YenilemeNo = x.Element("YenilemeNo").Value,
                    ZeyilNo = x.Element("ZeyilNo").Value,
                    IptalDurum = x.Element("IptalDurum").Value,
                    NetPrim = Convert.ToDecimal(x.Element("NetPrim").Value),
                    GiderVergisi = Convert.ToDecimal(x.Element("GiderVergisi").Value),
                    TrafikGelistirmeFonu = Convert.ToDecimal(x.Element("TrafikGelistirmeFonu").Value),
                    YSV = Convert.ToDecimal(x.Element("YSV").Value),
                    GuvenceHesapPayi = Convert.ToDecimal(x.Element("GuvenceHesapPayi").Value),
                    Komisyon = Convert.ToDecimal(x.Element("Komisyon").Value),
                    NetPrimTL = Convert.ToDecimal(x.Element("NetPrimTL").Value)
                },

                OdemeBilgileri = from x2 in c.Descendants("OdemeBilgileri") select new
                {
                    Odemeler = from x3 in x2.Descendants("OdemeBilgisi") select new
                    {
                        DovizKur = Convert.ToDecimal(x3.Element("DovizKur").Value),
                        DovizTipi = x3.Element("DovizTipi").Value
                    }
                },

                AracBilgileri = from x4 in c.Descendants("AracBilgileri") select new
                {
                    Tanimlar = from x5 in x4.Descendants("AracTanimlama") select new
                    {
                        Deger = x5.Element("Deger").Value,
                        Etiket = x5.Element("Etiket").Value
                    }
                },

                SigortaEttirenler = from x6 in c.Descendants("SigortaEtiren") select new
                {
                    Ad = x6.Element("Ad").Value,
                    Soyad = x6.Element("Soyad").Value,
                    VergiTckn = x6.Element("VergiTckn").Value,
                    Tckn = x6.Element("Tckn").Value,
                    Adresler = from x7 in x6.Descendants("Adres") select new
                    {
                        Adres = x7.Element("adres").Value,
                        IlAdi = x7.Element("ilAdi").Value,
                        IlceAdi = x7.Element("ilceAdi").Value
                    }
                },

                Sigortalilar = from x8 in c.Descendants("Sigortali") select new
                {
                    Ad = x8.Element("Ad").Value,
                    Soyad = x8.Element("Soyad").Value,
                    VergiTckn = x8.Element("VergiTckn").Value,
                    Tckn = x8.Element("Tckn").Value,
                    Adresler = from x9 in x8.Descendants("Adres") select new
                    {
                        Adres = x9.Element("adres").Value,
                        IlAdi = x9.Element("ilAdi").Value,
                        IlceAdi = x9.Element("ilceAdi").Value
                    }
                },

                TaksitBilgileri = from x10 in c.Descendants("TaksitBilgileri") select new
                {
                    Taksitler = from x11 in x10.Descendants("Taksit") select new
                    {
                        TaksitTutar = Convert.ToDecimal(x11.Element("TaksitTutar").Value),
                        TaksitVadeTarih = x11.Element("TaksitVadeTarih").Value
                    }
                }
            };

            // Counting enumerates only the outer Array elements, so this adds the number of
            // blocks, not the number of policies inside them.
            IsOkunan += result.Count();

            barDurum.Durum++;
            foreach (var kayit in result)
            {
                try
                {
                    foreach (var police in kayit.Policeler)
                    {
                        var policesurro = new TransferLibrary.ServicePolice.PoliceSurrogate();

                        // Without isKosullu, a policy is rebuilt only when kontrol has no entry
                        // with the same policy and endorsement numbers. With it, only
                        // already-known ones are rebuilt. Unlike Police(), installment numbers are
                        // not considered. Records that fail the test count as IsKayitli.
                        if (kontrol.Where(p => p.PoliceNo == police.PoliceNo && p.ZeyilNo == police.ZeyilNo).Count() <= 0 && isKosullu == false || kontrol.Where(p => p.PoliceNo == police.PoliceNo && p.ZeyilNo == police.ZeyilNo).Count() > 0 && isKosullu == true)
                        {
                            // DateTime.Parse reads these strings with the current culture; a value
                            // it cannot parse throws and ends the whole Array block.
                            policesurro.TanzimTarihi = DateTime.Parse(police.TanzimTarihi);
                            policesurro.BaslangicTarihi = DateTime.Parse(police.BaslangicTarihi);
                            policesurro.BitisTarihi = DateTime.Parse(police.BitisTarihi);
                            policesurro.UrunKodu = police.UrunKod;
                            policesurro.PoliceNo = police.PoliceNo;
                            policesurro.ZeyilNo = police.ZeyilNo;
                            policesurro.YenilemeNo = police.YenilemeNo;
                            policesurro.SirketAdi = @"ZURİTCH Sigorta";
                            policesurro.SirketKodu = @"0046";
                            policesurro.isAktif = police.IptalDurum == "H";
                            policesurro.DKomisyon = 0;
                            policesurro.SirketID = SirketSifre;
                            policesurro.AcenteNo = police.AcenteNo;
                            policesurro.Ay = policesurro.TanzimTarihi.Month;
                            policesurro.Yil = policesurro.TanzimTarihi.Year;
                            policesurro.SanalPos = SanalPos;
                            policesurro.AracKodu = police.AracKodu;

                            // The sign is set here from the cancellation flag alone: "H" keeps the
                            // file's amounts, and anything else negates all six. For example, a
                            // cancelled NetPrim of 250 is stored as -250.
                            if (policesurro.isAktif == true)
                            {
                                policesurro.NetPrim = police.NetPrim;
                                policesurro.GuvenceHesapPayi = police.GuvenceHesapPayi;
                                policesurro.GiderVergisi = police.GiderVergisi;
                                policesurro.YSV = police.YSV;
                                policesurro.TrafikGelistirmeFonu = police.TrafikGelistirmeFonu;
                                policesurro.Komisyon = police.Komisyon;
                            }
                            else
                            {
                                policesurro.NetPrim = police.NetPrim * -1;
                                policesurro.GuvenceHesapPayi = police.GuvenceHesapPayi * -1;
                                policesurro.GiderVergisi = police.GiderVergisi * -1;
                                policesurro.YSV = police.YSV * -1;
                                policesurro.TrafikGelistirmeFonu = police.TrafikGelistirmeFonu * -1;
                                policesurro.Komisyon = police.Komisyon * -1;
                            }

                            // The inner break keeps the first payment of each payment section.
                            // When there are several sections, the last one processed wins.
                            foreach (var odemeBilgileri in kayit.OdemeBilgileri)
                            {
                                foreach (var odeme in odemeBilgileri.Odemeler)
                                {
                                    policesurro.DovizTipi = odeme.DovizTipi;
                                    policesurro.Kur = (float)odeme.DovizKur;
                                    break;
                                }
                            }
                            try
                            {
                                // A zero rate becomes 1. There is no default currency here, so a
                                // missing currency follows the converted branch.
                                if (policesurro.Kur == null || policesurro.Kur == 0) policesurro.Kur = 1;

                                if (policesurro.DovizTipi == "TL")
                                {
                                    // BrutPrim is still unset at this point. BrutPrimTL is set
                                    // again after the installments are summed.
                                    policesurro.NetPrimTL = policesurro.NetPrim;
                                    policesurro.BrutPrimTL = policesurro.BrutPrim;
                                    policesurro.KomisyonTL = policesurro.Komisyon;
                                    policesurro.GiderVergisiTL = policesurro.GiderVergisi;
                                    policesurro.YSVTL = policesurro.YSV;
                                    policesurro.TrafikGelistirmeFonuTL = policesurro.TrafikGelistirmeFonu;
                                    policesurro.GuvenceHesapPayiTL = policesurro.GuvenceHesapPayi;
                                }
                                else
                                {
                                    // Net premium in lira is taken from the file's own NetPrimTL,
                                    // negated for cancelled policies, rather than recomputed from
                                    // the rate.
                                    policesurro.NetPrimTL = policesurro.isAktif ? police.NetPrimTL : police.NetPrimTL * -1;
                                    policesurro.KomisyonTL = Math.Round(Convert.ToDecimal((float)policesurro.Komisyon * policesurro.Kur), 2);
                                    policesurro.GiderVergisiTL = Math.Round(Convert.ToDecimal((float)policesurro.GiderVergisi * policesurro.Kur), 2);
                                    policesurro.YSVTL = Math.Round(Convert.ToDecimal((float)policesurro.YSV * policesurro.Kur), 2);
                                    policesurro.TrafikGelistirmeFonuTL = policesurro.TrafikGelistirmeFonu;
                                    policesurro.GuvenceHesapPayiTL = policesurro.GuvenceHesapPayi;
                                }
                            }
                            catch
                            { }

                            policesurro.Plaka = string.Empty;

                            // Labels are matched by substring, except VehicleYear, which must
                            // match exactly. Each matching label overwrites the earlier value, so
                            // the last occurrence wins.
                            foreach (var aracBilgileri in kayit.AracBilgileri)
                            {
                                foreach (var tanim in aracBilgileri.Tanimlar)
                                {
                                    if (tanim.Etiket.Contains("VehiclePlaka")) { policesurro.Plaka = tanim.Deger; }
                                    if (tanim.Etiket.Contains("VehicleModel"))
                                    {
                                        // The model text splits at its first space: the part
                                        // before it becomes the brand and the rest the type.
                                        // Without a space neither field is set.
                                        var tt = tanim.Deger.IndexOf(@" ");
                                        if (tt > -1)
                                        {
                                            policesurro.AracMarkasi = tanim.Deger.Substring(0, tt);
                                            policesurro.AracMarkaTipi = tanim.Deger.Substring(tt + 1);
                                        }
                                    }
                                    if (tanim.Etiket.Contains("MotorNo")) { policesurro.AracMotorNo = tanim.Deger; }
                                    if (tanim.Etiket.Contains("ChassisNo")) { policesurro.AracSasiNo = tanim.Deger; }
                                    if (tanim.Etiket.Contains("TrafikCikisTarihi")) { policesurro.AracTrafikCikis = tanim.Deger; }
                                    if (tanim.Etiket.Contains("PlakaTescilTarihi")) { policesurro.TrafikTescilTarihi = tanim.Deger; }
                                    if (tanim.Etiket.Contains("UseStyle")) { policesurro.AracKullanimTarzi = tanim.Deger; }
                                    if (tanim.Etiket.Contains("TescilKod")) { policesurro.tescilKod = tanim.Deger; }
                                    if (tanim.Etiket.Contains("TescilNo")) { policesurro.tescilNo = tanim.Deger; }
                                    if (tanim.Etiket == "VehicleYear") { policesurro.AracModelYili = tanim.Deger; }
                                }
                            }

                            {
                                // Plates are normalised by the digits in their first two
                                // characters. With only one digit, for example "6ABC12", a zero is
                                // prefixed to give "06ABC12". A plate shorter than two characters
                                // throws inside the try and stays unchanged.
                                if (policesurro.Plaka != string.Empty)
                                {
                                    try
                                    {
                                        string Rakam = string.Empty;
                                        var BlankY = policesurro.Plaka.Substring(0, 2);
                                        for (int i = 0; i < BlankY.Length; i++)
                                        {
                                            char character = BlankY[i];
                                            if (Char.IsDigit(character))
                                            {
                                                Rakam += character.ToString();
                                            }
                                        }
                                        if (Rakam.Length == 1)
                                        {
                                            policesurro.Plaka = "0" + policesurro.Plaka;
                                        }
                                        else if (Rakam.Length == 3)
                                        {
                                            policesurro.Plaka = policesurro.Plaka.Substring(1);
                                        }
                                    }
                                    catch { }
                                }

                                // Each insurer-side person overwrites the previous one, so the
                                // last entry and its last address win.
                                foreach (var sigortaEttiren in kayit.SigortaEttirenler)
                                {
                                    policesurro.SigortaliAdi = sigortaEttiren.Ad;
                                    policesurro.SigortaliSoyadi = sigortaEttiren.Soyad;

                                    foreach (var adres in sigortaEttiren.Adresler)
                                    {
                                        policesurro.SigortaliAdres = adres.Adres;
                                        policesurro.SigortaliIlAdi = adres.IlAdi;
                                        policesurro.SigortaliIlceAdi = adres.IlceAdi;
                                    }

                                    // A non-empty VergiTckn is used and marked as a personal
                                    // number when it has eleven characters. Otherwise Tckn is used
                                    // with isTC false. In both cases the identity type is T for
                                    // eleven characters and V otherwise.
                                    if (sigortaEttiren.VergiTckn != string.Empty)
                                    {
                                        policesurro.TCVergiNo = sigortaEttiren.VergiTckn;
                                        policesurro.isTC = sigortaEttiren.VergiTckn.Length == 11 ? true : false;
                                        policesurro.SKimlikTipi = policesurro.TCVergiNo.Length == 11 ? (int)BelgeTip.T : (int)BelgeTip.V;
                                    }
                                    else
                                    {
                                        policesurro.TCVergiNo = sigortaEttiren.Tckn;
                                        policesurro.isTC = false;
                                        policesurro.SKimlikTipi = policesurro.TCVergiNo.Length == 11 ? (int)BelgeTip.T : (int)BelgeTip.V;
                                    }
                                }

                                // These entries fill the SigortaEttiren fields with the same
                                // last-wins and length rules as above.
                                foreach (var sigortali in kayit.Sigortalilar)
                                {
                                    policesurro.SigortaEttirenAdi = sigortali.Ad;
                                    policesurro.SigortaEttirenSoyadi = sigortali.Soyad;

                                    foreach (var adres in sigortali.Adresler)
                                    {
                                        policesurro.SigortaEttirenAdresi = adres.Adres;
                                        policesurro.SigortaEttirenIlAdi = adres.IlAdi;
                                        policesurro.SigortaEttirenIlceAdi = adres.IlceAdi;
                                    }

                                    if (sigortali.VergiTckn != string.Empty)
                                    {
                                        policesurro.SigortaEttirenTCVergi = sigortali.VergiTckn;
                                        policesurro.SigortaEttirenisTC = sigortali.VergiTckn.Length == 11 ? true : false;
                                        policesurro.SEKimlikTipi = policesurro.SigortaEttirenTCVergi.Length == 11 ? (int)BelgeTip.T : (int)BelgeTip.V;
                                    }
                                    else
                                    {
                                        policesurro.SigortaEttirenTCVergi = sigortali.Tckn;
                                        policesurro.SigortaEttirenisTC = false;
                                        policesurro.SEKimlikTipi = policesurro.SigortaEttirenTCVergi.Length == 11 ? (int)BelgeTip.T : (int)BelgeTip.V;
                                    }
                                }

                                policesurro.DisAcente = isDisAcente;
                                policesurro.Taksit = new List<TransferLibrary.ServicePolice.TaksitlerSurregate>();


                                // Numbering continues across all installment sections of the
                                // Array, starting from 1.
                                int sira = 1;
                                foreach (var taksitBilgileri in kayit.TaksitBilgileri)
                                {
                                    foreach (var vade in taksitBilgileri.Taksitler)
                                    {
                                        TransferLibrary.ServicePolice.TaksitlerSurregate taksit = new TransferLibrary.ServicePolice.TaksitlerSurregate();
                                        taksit.TaksitNo = sira;
                                        taksit.Tarih = DateTime.Parse(vade.TaksitVadeTarih);

                                        taksit.Tutar = vade.TaksitTutar;
                                        // An installment is negated when the record's net premium
                                        // is negative, so installments of cancelled policies carry
                                        // the same sign.
                                        if (policesurro.NetPrim < 0 && taksit.Tutar > 0)
                                            taksit.Tutar = taksit.Tutar * -1;

                                        taksit.OdenenTutar = 0;
                                        taksit.AlinanTutar = 0;
                                        taksit.SanalPos = policesurro.SanalPos;
                                        taksit.isPolice = false;
                                        taksit.isSirket = true;
                                        policesurro.Taksit.Add(taksit); sira++;
                                    }
                                }

                                // The gross premium is the installment total. For example,
                                // installments of 60 and 40 give 100, and -100 when the record is
                                // cancelled. With no installments it is 0.
                                policesurro.BrutPrim = policesurro.Taksit.Sum(p => p.Tutar);

                                // Same float-and-round conversion as the other amounts when the
                                // currency is not TL.
                                if (policesurro.DovizTipi == "TL")
                                    policesurro.BrutPrimTL = policesurro.BrutPrim;
                                else
                                    policesurro.BrutPrimTL = Math.Round(Convert.ToDecimal((float)policesurro.BrutPrim * policesurro.Kur), 2);

                                try
                                {
                                    // Same branch lookup as in the web path, with the fixed
                                    // BransNo 19 when the product code matches nothing.
                                    Branslar.Brans b = Branslar.branslar.Find(delegate (Branslar.Brans k) { return k.KoduKZ == policesurro.UrunKodu; });

                                    if (b != null)
                                    {
                                        policesurro.Brans = b.BransAdi;
                                        policesurro.BransNo = b.BransNo;
                                    }
                                    else
                                    {
                                        policesurro.BransNo = 19;
                                    }
                                }
                                catch
                                { }

                                try
                                {
                                    // The lookup runs whatever ZeyilKodu holds. Any exception
                                    // leaves ZeyilKodu unchanged.
                                    var zeyilTipi = ZeyilTipi.Zeyil(policesurro.ZeyilKodu, "7");
                                    policesurro.ZeyilKodu = zeyilTipi[0] == null ? "100" : (zeyilTipi[0]).ToString();
                                }
                                catch
                                { }

                                policesurro.isPolice = false;

                                // The display name is rebuilt from first and last name separated
                                // by one space.
                                policesurro.SigortaliUnvan = policesurro.SigortaliAdi + " " + policesurro.SigortaliSoyadi;

                                havuzListesi.Add(policesurro); IsTransfer++;
                                barDurum.Durum++;
                            }
                        }
                        else
                        {
                            IsKayitli++;
                        }
                        barDurum.Durum++;
                    }
                }
                catch
                {
                    IsHatali++;
                    barDurum.Durum++;
                }
            }

            return havuzListesi;
        }

        /// <summary>
        /// Starts the single asynchronous upload of the whole havuzListesi and returns at once. The
        /// handler is attached before the call so the completion cannot be missed.
        /// </summary>
        private void PoliceGonder()
        {
            LogYaz(IsOkunan + " kayıt okundu. " + IsTransfer + " kaydı transfer tablolarına gönderiyor...");

            TransferLibrary.ServicePolice.PoliceServiceClient svcClient = new TransferLibrary.ServicePolice.PoliceServiceClient(@"basicHttpBinding_IPoliceService", epPolice);
            svcClient.HavuzEkleSPCompleted += new EventHandler<TransferLibrary.ServicePolice.HavuzEkleSPCompletedEventArgs>(HavuzEkleSPCompleted);
            svcClient.HavuzEkleSPAsync(perKullanici, perSifre, havuzListesi);
        }

        /// <summary>
        /// Runs when the upload finishes. Reading e.Result rethrows any error from the call, so a
        /// failed upload ends in the catch, which logs the message and records the failure status.
        /// </summary>
        private void HavuzEkleSPCompleted(object sender, TransferLibrary.ServicePolice.HavuzEkleSPCompletedEventArgs e)
        {
            try
            {
                List<TransferLibrary.ServicePolice.PoliceSurrogate> sonuc = e.Result;

                if (sonuc.Count() > 0)
                {
                    // When at least one record is flagged saved, only the saved count is added and
                    // logged. The failure message appears only when none were saved.
                    if (sonuc.Where(p => p.isKayit == true).Count() > 0)
                    {
                        IsKaydedilen = IsKaydedilen + sonuc.Where(p => p.isKayit == true).Count();
                        barDurum.Durum++;
                        LogYaz(IsOkunan + " kayıt okundu. " + IsKaydedilen + " kaydı transfer tablolarına kaydetti...");
                       
                    }
                    else if (sonuc.Where(p => p.isKayit == false).Count() > 0)
                    {
                        LogYaz(IsKaydedilen + " kayıt okundu. " + sonuc.Where(p => p.isKayit == false).Count() + " kaydı transfer tablolarına kaydedemedi...", @"Poliçe bilgilerinde hata var.");
                    }
                }
            }
            catch (Exception ex)
            {
                log = Durum.Log(5);
                barDurum.Durum++;
                LogYaz(ex.Message, @"Servis hatası.");
            }
        }
        
        /// <summary>
        /// Sends one log entry through its own new service client without waiting, so nothing here
        /// observes whether the log call succeeds. The entry carries SirketAdi as the form name,
        /// the current time, PerID and the transfer operation type.
        /// </summary>
        private void LogYaz(string Aciklama, string Tanim = "")
        {
            TransferLibrary.ServicePolice.PoliceLogSurregate plg = new TransferLibrary.ServicePolice.PoliceLogSurregate();
            plg.TabloAdi = @"3";
            plg.FormAdi = SirketAdi;
            plg.IslemTarihi = DateTime.Now;
            plg.LogIslemTipiNo = TransferLibrary.ServicePolice.PoliceLogIslemTipi.Transfer;
            plg.LogAciklama = Aciklama;
            plg.LogTanim = Tanim;
            plg.PerID = PerID;
            TransferLibrary.ServicePolice.PoliceServiceClient svcClient = new TransferLibrary.ServicePolice.PoliceServiceClient(@"basicHttpBinding_IPoliceService", epPolice);
            svcClient.PoliceLogEkleAsync(perKullanici, perSifre, plg);
        }
       
        /// <summary>
        /// Turns an amount string into a decimal by rebuilding it as dot-grouped thousands with a
        /// comma decimal part, which Convert.ToDecimal reads with the current culture. Empty, null
        /// and "0" give 0, and so do unreadable values, negatives and values above one million.
        /// </summary>
        public decimal RakamDuzenle(string prim)
        {
            // The null check runs before Replace, so a null input becomes "0" before any string
            // method is called on it. Trailing "TL" and surrounding spaces are removed.
            if (prim == string.Empty || null == prim || prim == "0") prim = "0"; prim = prim.Replace("TL", string.Empty).Trim();

            if (prim != "0")
            {
                try
                {
                    // A non-digit six characters from the end is taken to be a thousands separator
                    // and removed. For example, "1.234,56" becomes "1234,56".
                    if (prim.Length > 7 && !char.IsDigit(prim[prim.Length - 7]))
                        prim = prim.Remove(prim.Length - 7, 1);

                    // A dot decimal separator becomes a comma. Reversing the string shows whether
                    // only one digit follows the comma; in that case a zero is added, so "150,5"
                    // becomes "150,50".
                    prim = prim.Replace('.', ',');
                    string BlankX3 = new string(prim.ToCharArray().Reverse().ToArray());

                    if (BlankX3.IndexOf(',') == 1)
                        prim = prim + "0";

                    string CustomRakam = string.Empty;
                    // Longer values with a comma get a dot six characters from the end, so
                    // "1234,56" becomes "1.234,56".
                    if (prim.Length > 6 && prim.IndexOf(',') > 0)
                    {
                        string CostumNo = prim.Substring(0, prim.Length - 6);
                        CustomRakam = prim.Substring(prim.Length - 6);
                        prim = CostumNo + '.' + CustomRakam;
                    }
                    // Whole numbers of four or five digits get grouped with cents added, so "1500"
                    // becomes "1.500,00". Two- to four-character values without a comma only get
                    // ",00" added, so "80" becomes "80,00".
                    if (prim.Length < 6 && prim.Length > 3 && prim.IndexOf(',') < 0)
                    {
                        string CostumNo = prim.Substring(0, prim.Length - 3);
                        CustomRakam = prim.Substring(prim.Length - 3);
                        prim = CostumNo + '.' + CustomRakam + ',' + "00";
                    }
                    else if (prim.Length < 5 && prim.Length > 1 && prim.IndexOf(',') == -1)
                    {
                        prim = prim + ',' + "00";
                    }

                    // Out-of-range results become "0" rather than throwing. Any exception in the
                    // steps above also gives "0", so the final conversion only sees a string that
                    // already converted.
                    if (Convert.ToDecimal(prim) < 0 | Convert.ToDecimal(prim) > 1000000)
                    {
                        prim = "0";
                    }
                }
                catch
                {
                    prim = "0";
                }
            }

            return Convert.ToDecimal(prim);
        }

        /// <summary>
        /// Maps text containing a known company name to its four-digit code. Cases are tried from
        /// top to bottom and the first whose name occurs in the input wins. Matching is
        /// case-sensitive, and the result is empty when nothing matches.
        /// </summary>
        public string SirketAl2(string SirketAdi)
        {
            string Sirket = string.Empty;
            switch (SirketAdi)
            {
                case string k when k.Contains("Anadolu sigorta"): Sirket = "0010"; break;
                case string k when k.Contains("Ak Sigorta"): Sirket = "0011"; break;
                case string k when k.Contains("Allianz"): Sirket = "0013"; break;
                case string k when k.Contains("Aksigorta"): Sirket = "0020"; break;
                case string k when k.Contains("Axa"): Sirket = "0027"; break;
                case string k when k.Contains("Basak"): Sirket = "0030"; break;
                case string k when k.Contains("Güneş Sigorta"): Sirket = "0015"; break;
                case string k when k.Contains("HDI"): Sirket = "0012"; break;
                case string k when k.Contains("Demir Hayat"): Sirket = "0038"; break;
                case string k when k.Contains("Misli"): Sirket = "0048"; break;
                case string k when k.Contains("Doğa Sigorta"): Sirket = "0034"; break;
                case string k when k.Contains("Birleşik Sigorta"): Sirket = "0028"; break;
                case string k when k.Contains("Ergo"): Sirket = "0029"; break;
                case string k when k.Contains("Eureko"): Sirket = "0021"; break;
                case string k when k.Contains("Ethica Sigorta"): Sirket = "0054"; break;
                case string k when k.Contains("Fiba Sigorta"): Sirket = "0045"; break;
                case string k when k.Contains("Groupama"): Sirket = "0035"; break;
                case string k when k.Contains("Halk Sigorta"): Sirket = "0031"; break;
                case string k when k.Contains("HDI Sigorta"): Sirket = "0012"; break;
                case string k when k.Contains("Katılım Emeklilik ve Hayat A.Ş."): Sirket = "0041"; break;
                case string k when k.Contains("Koç Sigorta"): Sirket = "0062"; break;
                case string k when k.Contains("Alviza"): Sirket = "0053"; break;
                case string k when k.Contains("Mapfre"): Sirket = "0039"; break;
                case string k when k.Contains("Mercan Sigorta"): Sirket = "0042"; break;
                case string k when k.Contains("Neova Sigorta"): Sirket = "0057"; break;
                case string k when k.Contains("QBE"): Sirket = "0060"; break;
                case string k when k.Contains("Quick Sigorta"): Sirket = "0055"; break;
                case string k when k.Contains("Raiffensen"): Sirket = "0044"; break;
                case string k when k.Contains("RayTurk Sigorta"): Sirket = "0049"; break;
                case string k when k.Contains("Reasürans"): Sirket = "0005"; break;
                case string k when k.Contains("Sompo Japan"): Sirket = "0058"; break;
                case string k when k.Contains("Sompo Sigorta"): Sirket = "0058"; break;
                case string k when k.Contains("TOASCO"): Sirket = "0025"; break;
                case string k when k.Contains("TURK NIPPON"): Sirket = "0026"; break;
                case string k when k.Contains("Unico Sigorta"): Sirket = "0061"; break;
                case string k when k.Contains("Orient Insurance"): Sirket = "0051"; break;
                case string k when k.Contains("Şeker Sigorta"): Sirket = "0059"; break;
                case string k when k.Contains("Türk Sigorta"): Sirket = "0040"; break;
                case string k when k.Contains("Turk Ticaret Sigorta"): Sirket = "0050"; break;
                case string k when k.Contains("Türkiye Sigorta"): Sirket = "0036"; break;
                case string k when k.Contains("Türkiye Kasko"): Sirket = "0022"; break;
                case string k when k.Contains("Valor Sigorta"): Sirket = "0023"; break;
                case string k when k.Contains("ZURİTCH"): Sirket = "0017"; break;
                case string k when k.Contains("Zurich Hayat"): Sirket = "0046"; break;
                case string k when k.Contains("ZURİTCH Sigorta"): Sirket = "0046"; break;
            }

            // An empty string means no listed name was found in the input.
            return Sirket;
        }
    }
}
