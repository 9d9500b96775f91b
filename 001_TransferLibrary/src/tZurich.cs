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
    public class tZurich
    {
        public int SirketSifre;
        public int IsOkunan;
        public int IsTransfer;
        public Boolean SanalPos;
        public Boolean isDisAcente = false;
        public Boolean dur;
        public int Limit;
        public TimeSpan Fark;
        public int IsKaydedilen;
        public EndpointAddress epPolice;
        public int PerID;
        public int IsKayitli;
        public int IsHatali;

        public tbar.BarDurum barDurum = new tbar.BarDurum();
        public List<TransferLibrary.ServicePolice.HavuzKontrol> kontrol = new List<TransferLibrary.ServicePolice.HavuzKontrol>();
        List<TransferLibrary.ServicePolice.PoliceSurrogate> teo = new List<TransferLibrary.ServicePolice.PoliceSurrogate>();
        public string Dosya = string.Empty;
        public string log = string.Empty;
        public string perKullanici = string.Empty;
        public string perSifre = string.Empty;
        public string SirketAdi = string.Empty;
        public string ftpUserName = string.Empty;
        public string ftpPassword = string.Empty;
        public string proxy = string.Empty;
        public string baslangicTarihi = string.Empty;
        public string bitisTarihi = string.Empty;
        public string AppID = string.Empty;

        public Boolean isKosullu = false;
        public Boolean isProxy;

        public tZurich()
        { }

        public List<TransferLibrary.ServicePolice.PoliceSurrogate> transfer()
        {
            log = Durum.Log(0);
            barDurum.Durum++;
            tzl(@"Transfer işlemine başlandı...");
            try
            {
                if (Dosya != string.Empty)
                    teo = xmlOku();
                else
                    Police();

                log = Durum.Log(10);
                barDurum.Durum++;

                if (teo.Count > 0) PoliceGonder();
                else if (IsOkunan > 0) tzl(IsOkunan + " kayıt okundu.");
            }
            catch { log = Durum.Log(5); barDurum.Durum++; }

            return teo;
        }

        private void Police()
        {
            System.Net.ServicePointManager.SecurityProtocol = SecurityProtocolType.Tls | SecurityProtocolType.Tls11 | SecurityProtocolType.Tls12;
            System.Net.ServicePointManager.ServerCertificateValidationCallback = new RemoteCertificateValidationCallback((sender, certificate, chain, sslPolicyErrors) => { return sslPolicyErrors == SslPolicyErrors.None; });

            ///////////////// POLICE NUMARALARI //////////////////
            String tca;
            String tcb;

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
            
            if (isProxy || Degiskenler.isProxySifreKullan)
            {
                WebProxy prox = new WebProxy(proxy, true);
                if (Degiskenler.isProxySifreKullan)
                {
                    prox.Credentials = new NetworkCredential(Degiskenler.proxyKullaniciAdi, Degiskenler.proxySifre);
                }
                requestPolicy.Proxy = prox;
            }

            Byte[] policyByte = Encoding.UTF8.GetBytes(postDataPolicy);
            requestPolicy.ContentLength = policyByte.Length;
            requestPolicy.Method = @"POST";
            requestPolicy.Host = @"provider.zurich.com.tr";
            requestPolicy.ContentType = @"text/xml;charset=UTF-8";
            requestPolicy.Headers.Add(@"SOAPAction:http://Eacente.Zurich.com.tr/Uretim/Common/BusinessLogic/WSProvider/WcfSvcBusinessLogicProvider/GetPoliceList");

            try
            {
                Stream postStreamPolicy = requestPolicy.GetRequestStream();
                postStreamPolicy.Write(policyByte, 0, policyByte.Length);
                postStreamPolicy.Close();

                WebResponse responsePolicy = requestPolicy.GetResponse();
                var x = responsePolicy.Headers;
                var rawresponsePolicy = new StreamReader(responsePolicy.GetResponseStream()).ReadToEnd();
               
                XmlDocument xmlPolicy = new XmlDocument();
                xmlPolicy.LoadXml(rawresponsePolicy);

                tca = string.Empty;
                tcb = string.Empty;

                IsOkunan = xmlPolicy.ChildNodes[0].ChildNodes[0].ChildNodes[0].ChildNodes[0].ChildNodes.Count;
                barDurum.Durum++;
                foreach (XmlElement item in xmlPolicy.ChildNodes[0].ChildNodes[0].ChildNodes[0].ChildNodes[0].ChildNodes)
                {
                    tca = item.ChildNodes[0].InnerText;
                    tcb = item.ChildNodes[2].InnerText;

                    if (!kontrol.Exists(delegate (TransferLibrary.ServicePolice.HavuzKontrol k) 
                    {
                        return k.PoliceNo == tca && k.ZeyilNo == tcb && (k.TaksitNo == null || k.TaksitNo == "0" || k.TaksitNo == string.Empty);
                    }))
                    {
                     
                        Police(tca, tcb);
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
                try
                {
                    string response1 = ex1.Message;
                    tzl(response1, @"Servis hatası.");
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

        string Police(string PoliceNo, string zeyil)
        {
            System.Net.ServicePointManager.SecurityProtocol = SecurityProtocolType.Tls | SecurityProtocolType.Tls11 | SecurityProtocolType.Tls12;
            System.Net.ServicePointManager.ServerCertificateValidationCallback = new RemoteCertificateValidationCallback((sender, certificate, chain, sslPolicyErrors) => { return sslPolicyErrors == SslPolicyErrors.None; });
            
            TransferLibrary.ServicePolice.PoliceSurrogate policesurro = new TransferLibrary.ServicePolice.PoliceSurrogate();
            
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
   
            if (isProxy || Degiskenler.isProxySifreKullan)
            {
                WebProxy prox = new WebProxy(proxy, true);
                if (Degiskenler.isProxySifreKullan)
                {
                    prox.Credentials = new NetworkCredential(Degiskenler.proxyKullaniciAdi, Degiskenler.proxySifre);
                }
                requestPolicyDetail.Proxy = prox;
            }
            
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
                var xq = responsePolicyDetail.Headers;
                string rawPolicyDetailResponse = new StreamReader(responsePolicyDetail.GetResponseStream()).ReadToEnd();
               
                XmlDocument xmlPolicyDetail = new XmlDocument();
                xmlPolicyDetail.LoadXml(rawPolicyDetailResponse);

                #region Police Ozet
                policesurro.SirketAdi = @"ZURİTCH Sigorta";
                policesurro.SirketKodu = @"0046";

                foreach (XmlElement policeItem in xmlPolicyDetail.ChildNodes[0].ChildNodes[0].ChildNodes[0].ChildNodes[0].ChildNodes)
                {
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
                                policesurro.ZeyilKodu = policesurro.ZeyilKod = policeItem.InnerText;
                                break;
                            case "ZeyilAdi":
                                policesurro.ZeyilAdi = policeItem.InnerText;
                                break;
                            case "TanzimTarihi":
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

                            case "BrutPrim":
                                policesurro.BrutPrim = RakamDuzenle(policeItem.InnerText);
                                break;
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
                                policesurro.isAktif = policeItem.InnerText == "H";
                                break;
                            case "FirmaKodu":
                                policesurro.Durum = policeItem.InnerText == "K" ? 1 : 0;
                                break;
                            case "AracBilgileri":
                                foreach (XmlElement aa in policeItem.ChildNodes)
                                {
                                    try
                                    {
                                        XA = aa.ChildNodes[1].InnerText;
                                        switch (XA)
                                        {
                                            case "VehicleModel": policesurro.AracMarkaTipi = aa.ChildNodes[0].InnerText; break;
                                            case "VehicleYear": policesurro.AracModelYili = aa.ChildNodes[0].InnerText; break;
                                            case "MotorNo": policesurro.AracMotorNo = aa.ChildNodes[0].InnerText; break;
                                            case "ChassisNo": policesurro.AracSasiNo = aa.ChildNodes[0].InnerText; break;
                                            case "VehiclePlaka": policesurro.Plaka = aa.ChildNodes[0].InnerText; break;
                                            case "UseStyle": policesurro.AracKullanimTarzi = aa.ChildNodes[0].InnerText; break;
                                            default:
                                                if (XA.Contains("PreviousCompanyId")) { policesurro.OncekiSirketKodu = aa.ChildNodes[0].InnerText; }
                                                else if (XA.Contains("PreviousAgancyId")) { policesurro.OncekiAcenteKodu = aa.ChildNodes[0].InnerText; }
                                                else if (XA.Contains("PreviousPolicyNo")) { policesurro.OncekiPoliceNo = aa.ChildNodes[0].InnerText; }
                                                else if (XA.Contains("PreviousEndorsementNo")) { policesurro.OncekiYenilemeNo = aa.ChildNodes[0].InnerText; }
                                                else if (XA.Contains("PlakaTescilTarihi")) { policesurro.TrafikTescilTarihi = aa.ChildNodes[0].InnerText; }
                                                else if (XA.Contains("TescilKod")) { policesurro.tescilKod = aa.ChildNodes[0].InnerText; }
                                                else if (XA.Contains("TescilNo")) { policesurro.tescilNo = aa.ChildNodes[0].InnerText; }
                                                break;
                                        }
                                    }
                                    catch { }
                                }
                                break;

                            case "SigortaEtiren":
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
                                                policesurro.TCVergiNo = b.InnerText; break;

                                            case "Tckn":
                                                if (!string.IsNullOrEmpty(policesurro.TCVergiNo)) break;
                                                policesurro.TCVergiNo = b.InnerText; break;

                                            case "VergiKimlikNo":
                                                if (!string.IsNullOrEmpty(policesurro.TCVergiNo)) break;
                                                policesurro.TCVergiNo = b.InnerText; break;

                                            case "DogumTarihi":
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

                            case "TaksitBilgileri":
                                policesurro.Taksit = new List<ServicePolice.TaksitlerSurregate>();
                                int sira = 1;
                                foreach (XmlElement item in policeItem.ChildNodes)
                                {
                                    TransferLibrary.ServicePolice.TaksitlerSurregate psb = new TransferLibrary.ServicePolice.TaksitlerSurregate();
                                    psb.TaksitNo = sira;
                                    var XAT123 = item.ChildNodes[1].InnerText.Substring(0, 10).Split('-');
                                    psb.Tarih = DateTime.Parse(XAT123[0] + "." + XAT123[1] + "." + XAT123[2]);
                                    psb.Tutar = RakamDuzenle(item.ChildNodes[0].InnerText);
                                    if (policesurro.NetPrim < 0 && psb.Tutar > 0)
                                        psb.Tutar = psb.Tutar * -1;
                                    psb.OdenenTutar = 0;
                                    psb.SanalPos = policesurro.SanalPos;
                                    psb.isSirket = true;
                                    policesurro.Taksit.Add(psb); sira++;
                                }
                                break;

                            case "OdemeBilgileri":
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
                                                    policesurro.Kur = (float)Convert.ToDecimal(item.InnerText.Replace('.', ','));
                                                    break;
                                                case "DigerBilgiler":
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

                if (!string.IsNullOrEmpty(policesurro.OncekiSirketKodu) && policesurro.OncekiSirketKodu.Length > 3) policesurro.OncekiSirketKodu = SirketAl2(policesurro.OncekiSirketKodu);

                policesurro.Ay = policesurro.TanzimTarihi.Month;
                policesurro.Yil = policesurro.TanzimTarihi.Year;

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

                if (!string.IsNullOrEmpty(policesurro.PoliceNo))
                {
                    teo.Add(policesurro);
                    IsTransfer++;
                    barDurum.Durum++;
                }
            }
            catch (WebException ex)
            {
                try
                {
                    string response = ex.Message;
                    tzl(PoliceNo + " " + response, @"Servis hatası.");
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

            return string.Empty;
        }

        public List<TransferLibrary.ServicePolice.PoliceSurrogate> xmlOku(string xml = "")
        {
            System.Xml.Linq.XDocument xdoc;
            if (xml == string.Empty)
                xdoc = System.Xml.Linq.XDocument.Load(Dosya);
            else
                xdoc = System.Xml.Linq.XDocument.Parse(xml);

            System.Xml.Linq.XNamespace ns0 = @"http://schemas.xmlsoap.org/soap/encoding/";

            var result = from c in xdoc.Descendants(ns0 + "Array") select new
            {
                data = from x in c.Descendants("GetPoliceListResult") select new
                {
                    x0 = x.Element("TanzimTarihi").Value,
                    x1 = x.Element("AcenteNo").Value,
                    x2 = x.Element("BaslangicTarihi").Value,
                    x3 = x.Element("BitisTarihi").Value,
                    x4 = x.Element("PoliceNo").Value,
                    x5 = x.Element("Unvan").Value,
                    x6 = x.Element("UrunKod").Value,
                    x7 = x.Element("AracKodu").Value,
                    x8 = x.Element("YenilemeNo").Value,
                    x9 = x.Element("ZeyilNo").Value,
                    x10 = x.Element("IptalDurum").Value,
                    x11 = Convert.ToDecimal(x.Element("NetPrim").Value),
                    x12 = Convert.ToDecimal(x.Element("GiderVergisi").Value),
                    x13 = Convert.ToDecimal(x.Element("TrafikGelistirmeFonu").Value),
                    x14 = Convert.ToDecimal(x.Element("YSV").Value),
                    x15 = Convert.ToDecimal(x.Element("GuvenceHesapPayi").Value),
                    x16 = Convert.ToDecimal(x.Element("Komisyon").Value),
                    x17 = Convert.ToDecimal(x.Element("NetPrimTL").Value)
                },

                data1 = from x2 in c.Descendants("OdemeBilgileri") select new
                {
                    xx1 = from x3 in x2.Descendants("OdemeBilgisi") select new
                    {
                        xs1 = Convert.ToDecimal(x3.Element("DovizKur").Value),
                        xs2 = x3.Element("DovizTipi").Value
                    }
                },

                data2 = from x4 in c.Descendants("AracBilgileri") select new
                {
                    xx2 = from x5 in x4.Descendants("AracTanimlama") select new
                    {
                        xs3 = x5.Element("Deger").Value,
                        xs4 = x5.Element("Etiket").Value
                    }
                },

                data3 = from x6 in c.Descendants("SigortaEtiren") select new
                {
                    xs5 = x6.Element("Ad").Value,
                    xs6 = x6.Element("Soyad").Value,
                    xs7 = x6.Element("VergiTckn").Value,
                    xs20 = x6.Element("Tckn").Value,
                    xs8 = from x7 in x6.Descendants("Adres") select new
                    {
                        xs9 = x7.Element("adres").Value,
                        xs10 = x7.Element("ilAdi").Value,
                        xs11 = x7.Element("ilceAdi").Value
                    }
                },

                data4 = from x8 in c.Descendants("Sigortali") select new
                {
                    xs11 = x8.Element("Ad").Value,
                    xs12 = x8.Element("Soyad").Value,
                    xs13 = x8.Element("VergiTckn").Value,
                    xs21 = x8.Element("Tckn").Value,
                    xs14 = from x9 in x8.Descendants("Adres") select new
                    {
                        xs15 = x9.Element("adres").Value,
                        xs16 = x9.Element("ilAdi").Value,
                        xs17 = x9.Element("ilceAdi").Value
                    }
                },

                data5 = from x10 in c.Descendants("TaksitBilgileri") select new
                {
                    xx18 = from x11 in x10.Descendants("Taksit") select new
                    {
                        xs18 = Convert.ToDecimal(x11.Element("TaksitTutar").Value),
                        xs19 = x11.Element("TaksitVadeTarih").Value
                    }
                }
            };

            IsOkunan += result.Count();

            barDurum.Durum++;
            foreach (var rr in result)
            {
                try
                {
                    foreach (var rr2 in rr.data)
                    {
                        var policesurro = new TransferLibrary.ServicePolice.PoliceSurrogate();

                        if (kontrol.Where(p => p.PoliceNo == rr2.x4 && p.ZeyilNo == rr2.x9).Count() <= 0 && isKosullu == false || kontrol.Where(p => p.PoliceNo == rr2.x4 && p.ZeyilNo == rr2.x9).Count() > 0 && isKosullu == true)
                        {
                            policesurro.TanzimTarihi = DateTime.Parse(rr2.x0);
                            policesurro.BaslangicTarihi = DateTime.Parse(rr2.x2);
                            policesurro.BitisTarihi = DateTime.Parse(rr2.x3);
                            policesurro.UrunKodu = rr2.x6;
                            policesurro.PoliceNo = rr2.x4;
                            policesurro.ZeyilNo = rr2.x9;
                            policesurro.YenilemeNo = rr2.x8;
                            policesurro.SirketAdi = @"ZURİTCH Sigorta";
                            policesurro.SirketKodu = @"0046";
                            policesurro.isAktif = rr2.x10 == "H";
                            policesurro.DKomisyon = 0;
                            policesurro.SirketID = SirketSifre;
                            policesurro.AcenteNo = rr2.x1;
                            policesurro.Ay = policesurro.TanzimTarihi.Month;
                            policesurro.Yil = policesurro.TanzimTarihi.Year;
                            policesurro.SanalPos = SanalPos;
                            policesurro.AracKodu = rr2.x7;

                            if (policesurro.isAktif == true)
                            {
                                policesurro.NetPrim = rr2.x11;
                                policesurro.GuvenceHesapPayi = rr2.x15;
                                policesurro.GiderVergisi = rr2.x12;
                                policesurro.YSV = rr2.x14;
                                policesurro.TrafikGelistirmeFonu = rr2.x13;
                                policesurro.Komisyon = rr2.x16;
                            }
                            else
                            {
                                policesurro.NetPrim = rr2.x11 * -1;
                                policesurro.GuvenceHesapPayi = rr2.x15 * -1;
                                policesurro.GiderVergisi = rr2.x12 * -1;
                                policesurro.YSV = rr2.x14 * -1;
                                policesurro.TrafikGelistirmeFonu = rr2.x13 * -1;
                                policesurro.Komisyon = rr2.x16 * -1;
                            }

                            foreach (var rr33 in rr.data1)
                            {
                                foreach (var rr30 in rr33.xx1)
                                {
                                    policesurro.DovizTipi = rr30.xs2;
                                    policesurro.Kur = (float)rr30.xs1;
                                    break;
                                }
                            }
                            try
                            {
                                if (policesurro.Kur == null || policesurro.Kur == 0) policesurro.Kur = 1;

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
                                    policesurro.NetPrimTL = policesurro.isAktif ? rr2.x17 : rr2.x17 * -1;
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

                            foreach (var rr31 in rr.data2)
                            {
                                foreach (var rr32 in rr31.xx2)
                                {
                                    if (rr32.xs4.Contains("VehiclePlaka")) { policesurro.Plaka = rr32.xs3; }
                                    if (rr32.xs4.Contains("VehicleModel"))
                                    {
                                        var tt = rr32.xs3.IndexOf(@" ");
                                        if (tt > -1)
                                        {
                                            policesurro.AracMarkasi = rr32.xs3.Substring(0, tt);
                                            policesurro.AracMarkaTipi = rr32.xs3.Substring(tt + 1);
                                        }
                                    }
                                    if (rr32.xs4.Contains("MotorNo")) { policesurro.AracMotorNo = rr32.xs3; }
                                    if (rr32.xs4.Contains("ChassisNo")) { policesurro.AracSasiNo = rr32.xs3; }
                                    if (rr32.xs4.Contains("TrafikCikisTarihi")) { policesurro.AracTrafikCikis = rr32.xs3; }
                                    if (rr32.xs4.Contains("PlakaTescilTarihi")) { policesurro.TrafikTescilTarihi = rr32.xs3; }
                                    if (rr32.xs4.Contains("UseStyle")) { policesurro.AracKullanimTarzi = rr32.xs3; }
                                    if (rr32.xs4.Contains("TescilKod")) { policesurro.tescilKod = rr32.xs3; }
                                    if (rr32.xs4.Contains("TescilNo")) { policesurro.tescilNo = rr32.xs3; }
                                    if (rr32.xs4 == "VehicleYear") { policesurro.AracModelYili = rr32.xs3; }
                                }
                            }

                            {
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

                                foreach (var rr34 in rr.data3)
                                {
                                    policesurro.SigortaliAdi = rr34.xs5;
                                    policesurro.SigortaliSoyadi = rr34.xs6;

                                    foreach (var rr35 in rr34.xs8)
                                    {
                                        policesurro.SigortaliAdres = rr35.xs9;
                                        policesurro.SigortaliIlAdi = rr35.xs10;
                                        policesurro.SigortaliIlceAdi = rr35.xs11;
                                    }

                                    if (rr34.xs7 != string.Empty)
                                    {
                                        policesurro.TCVergiNo = rr34.xs7;
                                        policesurro.isTC = rr34.xs7.Length == 11 ? true : false;
                                        policesurro.SKimlikTipi = policesurro.TCVergiNo.Length == 11 ? 0 : 1;
                                    }
                                    else
                                    {
                                        policesurro.TCVergiNo = rr34.xs20;
                                        policesurro.isTC = false;
                                        policesurro.SKimlikTipi = policesurro.TCVergiNo.Length == 11 ? 0 : 1;
                                    }
                                }

                                foreach (var rr36 in rr.data4)
                                {
                                    policesurro.SigortaEttirenAdi = rr36.xs11;
                                    policesurro.SigortaEttirenSoyadi = rr36.xs12;

                                    foreach (var rr37 in rr36.xs14)
                                    {
                                        policesurro.SigortaEttirenAdresi = rr37.xs15;
                                        policesurro.SigortaEttirenIlAdi = rr37.xs16;
                                        policesurro.SigortaEttirenIlceAdi = rr37.xs17;
                                    }

                                    if (rr36.xs13 != string.Empty)
                                    {
                                        policesurro.SigortaEttirenTCVergi = rr36.xs13;
                                        policesurro.SigortaEttirenisTC = rr36.xs13.Length == 11 ? true : false;
                                        policesurro.SEKimlikTipi = policesurro.SigortaEttirenTCVergi.Length == 11 ? 0 : 1;
                                    }
                                    else
                                    {
                                        policesurro.SigortaEttirenTCVergi = rr36.xs21;
                                        policesurro.SigortaEttirenisTC = false;
                                        policesurro.SEKimlikTipi = policesurro.SigortaEttirenTCVergi.Length == 11 ? 0 : 1;
                                    }
                                }

                                policesurro.DisAcente = isDisAcente;
                                policesurro.Taksit = new List<TransferLibrary.ServicePolice.TaksitlerSurregate>();


                                int sira = 1;
                                foreach (var rr38 in rr.data5)
                                {
                                    foreach (var rr39 in rr38.xx18)
                                    {
                                        TransferLibrary.ServicePolice.TaksitlerSurregate psb = new TransferLibrary.ServicePolice.TaksitlerSurregate();
                                        psb.TaksitNo = sira;
                                        psb.Tarih = DateTime.Parse(rr39.xs19);

                                        psb.Tutar = rr39.xs18;
                                        if (policesurro.NetPrim < 0 && psb.Tutar > 0)
                                            psb.Tutar = psb.Tutar * -1;

                                        psb.OdenenTutar = 0;
                                        psb.AlinanTutar = 0;
                                        psb.SanalPos = policesurro.SanalPos;
                                        psb.isPolice = false;
                                        psb.isSirket = true;
                                        policesurro.Taksit.Add(psb); sira++;
                                    }
                                }

                                policesurro.BrutPrim = policesurro.Taksit.Sum(p => p.Tutar);

                                if (policesurro.DovizTipi == "TL")
                                    policesurro.BrutPrimTL = policesurro.BrutPrim;
                                else
                                    policesurro.BrutPrimTL = Math.Round(Convert.ToDecimal((float)policesurro.BrutPrim * policesurro.Kur), 2);

                                try
                                {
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
                                    var zeyilTipi = ZeyilTipi.Zeyil(policesurro.ZeyilKodu, "7");
                                    policesurro.ZeyilKodu = zeyilTipi[0] == null ? "100" : (zeyilTipi[0]).ToString();
                                }
                                catch
                                { }

                                policesurro.isPolice = false;

                                policesurro.SigortaliUnvan = policesurro.SigortaliAdi + " " + policesurro.SigortaliSoyadi;

                                teo.Add(policesurro); IsTransfer++;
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

            return teo;
        }

        private void PoliceGonder()
        {
            tzl(IsOkunan + " kayıt okundu. " + IsTransfer + " kaydı transfer tablolarına gönderiyor...");

            TransferLibrary.ServicePolice.PoliceServiceClient svcClient = new TransferLibrary.ServicePolice.PoliceServiceClient(@"basicHttpBinding_IPoliceService", epPolice);
            svcClient.HavuzEkleSPCompleted += new EventHandler<TransferLibrary.ServicePolice.HavuzEkleSPCompletedEventArgs>(HavuzEkleSPCompleted);
            svcClient.HavuzEkleSPAsync(perKullanici, perSifre, teo);
        }

        private void HavuzEkleSPCompleted(object sender, TransferLibrary.ServicePolice.HavuzEkleSPCompletedEventArgs e)
        {
            try
            {
                List<TransferLibrary.ServicePolice.PoliceSurrogate> sonuc = e.Result;

                if (sonuc.Count() > 0)
                {
                    if (sonuc.Where(p => p.isKayit == true).Count() > 0)
                    {
                        IsKaydedilen = IsKaydedilen + sonuc.Where(p => p.isKayit == true).Count();
                        barDurum.Durum++;
                        tzl(IsOkunan + " kayıt okundu. " + IsKaydedilen + " kaydı transfer tablolarına kaydetti...");
                       
                    }
                    else if (sonuc.Where(p => p.isKayit == false).Count() > 0)
                    {
                        tzl(IsKaydedilen + " kayıt okundu. " + sonuc.Where(p => p.isKayit == false).Count() + " kaydı transfer tablolarına kaydedemedi...", @"Poliçe bilgilerinde hata var.");
                    }
                }
            }
            catch (Exception ex)
            {
                log = Durum.Log(5);
                barDurum.Durum++;
                tzl(ex.Message, @"Servis hatası.");
            }
        }
        
        private void tzl(string Aciklama, string Tablo = "")
        {
            TransferLibrary.ServicePolice.PoliceLogSurregate plg = new TransferLibrary.ServicePolice.PoliceLogSurregate();
            plg.TabloAdi = @"3";
            plg.FormAdi = SirketAdi;
            plg.IslemTarihi = DateTime.Now;
            plg.LogIslemTipiNo = TransferLibrary.ServicePolice.PoliceLogIslemTipi.Transfer;
            plg.LogAciklama = Aciklama;
            plg.LogTanim = Tablo;
            plg.PerID = PerID;
            TransferLibrary.ServicePolice.PoliceServiceClient svcClient = new TransferLibrary.ServicePolice.PoliceServiceClient(@"basicHttpBinding_IPoliceService", epPolice);
            svcClient.PoliceLogEkleAsync(perKullanici, perSifre, plg);
        }
       
        public decimal RakamDuzenle(string prim)
        {
            if (prim == string.Empty || null == prim || prim == "0") prim = "0"; prim = prim.Replace("TL", string.Empty).Trim();

            if (prim != "0")
            {
                try
                {
                    if (prim.Length > 7 && !char.IsDigit(prim[prim.Length - 7]))
                        prim = prim.Remove(prim.Length - 7, 1);

                    prim = prim.Replace('.', ',');
                    string BlankX3 = new string(prim.ToCharArray().Reverse().ToArray());

                    if (BlankX3.IndexOf(',') == 1)
                        prim = prim + "0";

                    string CustomRakam = string.Empty;
                    if (prim.Length > 6 && prim.IndexOf(',') > 0)
                    {
                        string CostumNo = prim.Substring(0, prim.Length - 6);
                        CustomRakam = prim.Substring(prim.Length - 6);
                        prim = CostumNo + '.' + CustomRakam;
                    }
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

            return Sirket;
        }
    }
}
