/*
 * Fetches policy records from a remote SOAP service for the date range held in the shared fields
 * t1 and t2. asosWSTransfer splits a range longer than seven days into seven-day windows and
 * formats each end as yyyy-MM-dd. It calls asosPoliceListesi once per window. asosPoliceListesi
 * posts a list request, reads the EArsivPolice keys from the reply, and filters them against
 * kontrol and isKosullu. It passes each selected key to PoliceDetayiAl, which posts a detail
 * request and hands the cleaned reply to PoliceOku. Progress, log, stop flag, proxy and counters
 * live in class fields shared by all three methods.
 */
using Newtonsoft.Json;
using System;
using System.Data;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;
using TransferLibrary.ServicePolice;
using System.Xml.Linq;

namespace TransferLibrary
{
    public partial class tAnadolu
    {
        /// <summary>
        /// Splits the t1..t2 range into request windows. A range of exactly seven days or less is
        /// sent as one request. The windows run sequentially, and the first failing window sets dur
        /// without stopping the later ones.
        /// </summary>
        public void asosWSTransfer()
        {
            int baslangicYil;
            string baslangicAy = string.Empty, baslangicGun = string.Empty, bitisAy = string.Empty, bitisGun = string.Empty;
            int gunSayisi;
            string bly = string.Empty, bty = string.Empty;
            // Uses only the date parts, so time of day does not change the window count.
            TimeSpan timespan = t2.Date - t1.Date;
            if (timespan.TotalDays > 7)
            {
                // The loop steps seven days at a time and includes the final day. For t1 = Jan 1
                // and t2 = Jan 20 (19 days) it produces Jan 1–7, Jan 8–14 and Jan 15–20. If the
                // span is exactly 14 days, the last window is the single day t2.
                for (gunSayisi = 0; gunSayisi <= timespan.TotalDays; gunSayisi += 7)
                {
                    DateTime yeni = t1.AddDays(gunSayisi);
                    DateTime yeni2 = yeni.AddDays(6);
                    // Clamps the last window so it never runs past t2.
                    if (yeni2 > t2) yeni2 = t2;

                    baslangicYil = (yeni.Year);
                    bly = baslangicYil.ToString();
                    baslangicYil = (yeni2.Year);
                    bty = baslangicYil.ToString();

                    // Adding the int 0 to a string concatenates, so month 5 becomes "05". This
                    // gives the two-digit fields the date strings need.
                    if (yeni.Month.ToString().Length == 1)
                        baslangicAy = 0 + yeni.Month.ToString();
                    else
                        baslangicAy = yeni.Month.ToString();

                    if (yeni2.Month.ToString().Length == 1)
                        bitisAy = 0 + yeni2.Month.ToString();
                    else
                        bitisAy = yeni2.Month.ToString();

                    if (yeni.Day.ToString().Length == 1)
                        baslangicGun = 0 + yeni.Day.ToString();
                    else
                        baslangicGun = yeni.Day.ToString();

                    if (yeni2.Day.ToString().Length == 1)
                        bitisGun = 0 + yeni2.Day.ToString();
                    else
                        bitisGun = yeni2.Day.ToString();

                    baslamaTarihi = bly + "-" + baslangicAy + "-" + baslangicGun;
                    bitisTarihi = bty + "-" + bitisAy + "-" + bitisGun;
                    asosPoliceListesi(baslamaTarihi, bitisTarihi);
                }
            }
            else
            {
                baslangicYil = (t1.Year);
                bly = baslangicYil.ToString();
                baslangicYil = (t2.Year);
                bty = baslangicYil.ToString();

                if (t1.Month.ToString().Length == 1)
                    baslangicAy = 0 + t1.Month.ToString();
                else
                    baslangicAy = t1.Month.ToString();

                if (t2.Month.ToString().Length == 1)
                    bitisAy = 0 + t2.Month.ToString();
                else
                    bitisAy = t2.Month.ToString();

                if (t1.Day.ToString().Length == 1)
                    baslangicGun = 0 + t1.Day.ToString();
                else
                    baslangicGun = t1.Day.ToString();

                if (t2.Day.ToString().Length == 1)
                    bitisGun = 0 + t2.Day.ToString();
                else
                    bitisGun = t2.Day.ToString();

                baslamaTarihi = bly + "-" + baslangicAy + "-" + baslangicGun;
                bitisTarihi = bty + "-" + bitisAy + "-" + bitisGun;
                asosPoliceListesi(baslamaTarihi, bitisTarihi);
            }
        }
        /// <summary>
        /// Requests the list of policy keys for one date window. It then fetches details only for
        /// keys that pass the registration filter. Finally it either hands the collected pool
        /// onward or logs how many were read.
        /// </summary>
        public void asosPoliceListesi(string baslamaTarihi, string bitisTarihi)
        {
            // Create New HTTPS Client 
            // You Must Be Create HTTP Client For HTTP Webrequest 
            ServicePointManager.SecurityProtocol = SecurityProtocolType.Tls | SecurityProtocolType.Tls11 | SecurityProtocolType.Tls12;
            // Each call advances the progress bar once on entry, once after the list is parsed,
            // and once per key.
            log = Durum.Log(4);
            barDurum.Durum += 1;

            string httpResult;
            // Target Lnk 
            DateTimeOffset localTime = new DateTimeOffset(DateTime.UtcNow);
            string[] proxyBol;

            proxyBol = proxy.Split(':');
            if (proxyBol[0] == "0")
            {
                proxyBol[0] = "127.0.0.1";
                // isProxy is only ever cleared here. PoliceDetayiAl reads the value this method
                // leaves behind.
                isProxy = false;
            }
            string link = "https://servis.anadoluacente.com/ws/v5_0/KonutPoliceTransferService";
            HttpWebRequest soapRequest = (HttpWebRequest)WebRequest.Create(link);
            if (isProxy)
            {
                WebProxy proxy1 = new WebProxy(proxy, true);
                soapRequest.Proxy = proxy1;
            }
            // One GUID per request fills the TransactionId, MuhatapNo and MessageField header
            // elements.
            string muhatapNo = Guid.NewGuid().ToString();

            // Set up Connection Type 
            soapRequest.Method = "POST";
            // Adds an empty SOAPAction header.
            soapRequest.Headers.Add("SOAPAction:");
            soapRequest.UserAgent = "PHPSoapClient";
            soapRequest.Host = "servis.anadoluacente.com";
            soapRequest.ContentType = "text/xml; charset=utf-8";

            string prms =
          "<soapenv:Envelope xmlns:soapenv=\"http://schemas.xmlsoap.org/soap/envelope/\" xmlns:auth=\"http://tempuri.org/AuthHeader.xsd\" xmlns=\"http://servis.anadoluacente.com/KonutPolicelestirmeService\">"
         + "<soapenv:Header>"
             + "<auth:KurumKimlikBilgisi>"
            + "<KullaniciAdi>" + kullaniciAdi + "</KullaniciAdi>"
            + "<TransactionId>" + muhatapNo + "</TransactionId>"
            + "<MuhatapNo>" + muhatapNo + "</MuhatapNo>"
            + "<SenderGmlCode>" + localTime + "</SenderGmlCode>"
            + "<MessageField>" + muhatapNo + "</MessageField>"
            + "<NetworkPinCode>" + proxyBol[0] + "</NetworkPinCode>"
         + "</auth:KurumKimlikBilgisi>"
        + "</soapenv:Header>"
        + "<soapenv:Body>"
        + "<BaslamaBitisTarihecGoreGetirRequest>"
        + "<KullaniciAdi>" + kullaniciServisAdi + "</KullaniciAdi>"
        + "<Sifre>" + kullaniciServisSifre + "</Sifre>"
        + "<AcenteKodu>" + acenteKodu + "</AcenteKodu>"
        + "<BaslamaTarihi>" + baslamaTarihi + "</BaslamaTarihi>"
        + "<BitisTarihi>" + bitisTarihi + "</BitisTarihi>"
        + "</BaslamaBitisTarihecGoreGetirRequest>"
        + "</soapenv:Body>"
                    + "</soapenv:Envelope>";

            // The length comes from the UTF-8 bytes, not the character count, so non-ASCII names
            // and passwords still match ContentLength.
            byte[] data = Encoding.UTF8.GetBytes(prms);
            // Set Length For Send By Connection 
            soapRequest.ContentLength = data.Length;
            // Send Data 
            Stream newStream = soapRequest.GetRequestStream();
            // Send the data.
            // Between Written Byte And Content Lenght You Must Be Careful 
            newStream.Write(data, 0, data.Length);
            newStream.Close();
            // Get Response From WebService
            // Incase of an Web Service error this code may trow an webexception 
            httpResult = string.Empty;
            // Any failure from here on, whether network, parsing or key format, is caught. The
            // catch sets dur and logs status 1 instead of throwing to the caller.
            try
            {
                // Read Data From Service 
                WebResponse results = soapRequest.GetResponse();
                httpResult = new StreamReader(results.GetResponseStream(), Encoding.UTF8).ReadToEnd();
                results.Close();
                httpResult = Cevirici(httpResult);
                // If either EArsivPoliceleri tag is missing, IndexOf returns -1 and Substring
                // throws. That lands in the catch below.
                int first = httpResult.IndexOf("<EArsivPoliceleri>");
                int last = httpResult.IndexOf("</EArsivPoliceleri>");
                httpResult = httpResult.Substring(first, last - first);
                httpResult = httpResult.Replace("<EArsivPoliceleri>", "");
                httpResult = httpResult.Replace("<KON:Result>", "");
                // The body is rewrapped in a single EArsivPoliceleri root so XDocument.Parse sees
                // well-formed XML. Each EArsivPolice text value is one slash-separated key.
                var policeler = from x in XDocument.Parse("<EArsivPoliceleri>" + httpResult + "</EArsivPoliceleri>").Descendants("EArsivPolice")
                           select new
                           {
                               anahtar = x.Value
                           };
                IsOkunan = policeler.ToList().Count;
                barDurum.Durum += 1;
                foreach (var police in policeler)
                {
                    // Keys need at least four slash-separated parts. Part 1 is matched against
                    // USERID and part 3 against PLAKA in kontrol; a shorter key throws into the
                    // catch.
                    string[] pn = police.anahtar.Split('/');
                    bool kayitli = kontrol.Exists(x => x.USERID == pn[1] && x.PLAKA == pn[3]);

                    // A detail is fetched when the registered state equals isKosullu. When
                    // isKosullu is false only unregistered keys are fetched; when it is true only
                    // registered ones are. Every skipped key increments IsKayitli.
                    if ((kayitli == false && isKosullu == false) || (kayitli == true && isKosullu == true))
                    {
                        PoliceDetayiAl(police.anahtar);
                    }
                    else
                    {
                        IsKayitli++;
                    }
                    barDurum.Durum += 1;
                }
                // havuz is not filled in this method. If it holds items they are sent on;
                // otherwise the count read is only written to the log.
                if (havuz.Count > 0)
                    HavuzaGonder();
                else if (IsOkunan > 0)
                    LogYaz(IsOkunan + " Adet Poliçe Eklenmiş", "");
            }
            catch (Exception)
            {
                dur = true;
                log = Durum.Log(1);
                barDurum.Durum += 1;
            }
        }

        /// <summary>
        /// Fetches one policy's detail using a key taken from the list reply. The reply is passed
        /// to PoliceOku.
        /// </summary>
        private void PoliceDetayiAl(string anahtar)
        {
            // Adds one more progress step per detail request, on top of the per-key step in
            // asosPoliceListesi.
            log = Durum.Log(4);
            barDurum.Durum += 1;
            // Create New HTTPS Client 
            // You Must Be Create HTTP Client For HTTP Webrequest 
            string httpResult;
            // Target Lnk 
            DateTimeOffset localTime = new DateTimeOffset(DateTime.UtcNow);
            string[] proxyBol;
            proxyBol = proxy.Split(':');
            string muhatapNo = Guid.NewGuid().ToString();
            // Key parts map to request fields as follows: part 0 to AcenteNo, part 1 to
            // AcenteBransKodu, part 2 to EArsivPoliceNo.
            string[] words = anahtar.Split('/');
            string link = "https://servis.anadoluacente.com/ws/v5_0/KonutPoliceTransferService";
            // This method does not set the TLS protocol itself. It relies on the process-wide
            // ServicePointManager setting made in asosPoliceListesi.
            HttpWebRequest soapRequest = (HttpWebRequest)WebRequest.Create(link);
            if (isProxy)
            {
                WebProxy proxy1 = new WebProxy(proxy, true);
                soapRequest.Proxy = proxy1;
            }
            // Set up Connection Type 
            soapRequest.Method = "POST";
            soapRequest.Headers.Add("SOAPAction:");
            soapRequest.UserAgent = "PHPSoapClient";
            soapRequest.Host = "servis.anadoluacente.com";
            soapRequest.ContentType = "text/xml; charset=utf-8";

            string prms =
        "<soapenv:Envelope xmlns:soapenv=\"http://schemas.xmlsoap.org/soap/envelope/\" xmlns:auth=\"http://tempuri.org/AuthHeader.xsd\" xmlns=\"http://servis.anadoluacente.com/KonutPolicelestirmeService\">"
          + "<soapenv:Header>"
              + "<auth:KurumKimlikBilgisi>"
             + "<KullaniciAdi>" + kullaniciAdi + "</KullaniciAdi>"
             + "<TransactionId>" + muhatapNo + "</TransactionId>"
             + "<MuhatapNo>" + muhatapNo + "</MuhatapNo>"
             + "<SenderGmlCode>" + localTime + "</SenderGmlCode>"
             + "<MessageField>" + muhatapNo + "</MessageField>"
             + "<NetworkPinCode>" + proxyBol[0] + "</NetworkPinCode>"
          + "</auth:KurumKimlikBilgisi>"
         + "</soapenv:Header>"
  + "<soapenv:Body>"
     + "<EArsivPoliceiGir>"
     + "<KullaniciAdi>" + kullaniciServisAdi + "</KullaniciAdi>"
    + "<Sifre>" + kullaniciServisSifre + "</Sifre>"

    + "<EArsivPolice>"
        + "<AcenteBransKodu>" + words[1] + "</AcenteBransKodu>"
        + "<AcenteNo>" + words[0] + "</AcenteNo>"
        + "<EArsivPoliceNo>" + words[2] + "</EArsivPoliceNo>"
    + "</EArsivPolice>"
     + "</EArsivPoliceiGir>"
  + "</soapenv:Body>"
        + "</soapenv:Envelope>";

            // The body length is again taken from the encoded bytes so it matches ContentLength.
            byte[] data = Encoding.UTF8.GetBytes(prms);
            // Set Length For Send By Connection 
            soapRequest.ContentLength = data.Length;
            // Send Data 
            Stream newStream = soapRequest.GetRequestStream();
            // Send the data.
            // Between Written Byte And Content Lenght You Must Be Careful 
            newStream.Write(data, 0, data.Length);
            newStream.Close();
            // Get Response From WebService
            // Incase of an Web Service error this code may trow an webexception 
            httpResult = string.Empty;
            try
            {
                // Read Data From Service 
                WebResponse results = soapRequest.GetResponse();
                httpResult = new StreamReader(results.GetResponseStream(), Encoding.UTF8).ReadToEnd();
                results.Close();
                // After Cevirici, the response wrapper, error and empty-message tags are stripped
                // before PoliceOku reads the text.
                httpResult = Cevirici(httpResult).Replace("<EArsivPoliceTransferResponse>", "").Replace("<KON:Hata>", "").Replace("<KON:MesajField/>", "");
                PoliceOku(httpResult);
            }


            catch (Exception)
            {
                // A failed detail request sets dur but returns normally. The caller's loop
                // therefore moves on to the next key.
                dur = true;
                log = Durum.Log(1);
                barDurum.Durum += 1;
            }
        }
    }
}
