using HtmlAgilityPack;
using Newtonsoft.Json.Linq;
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using tbar;
using BeltaVik;
using System.Web.UI;
using TransferLibrary.ServicePolice;
using System.ServiceModel;
using System.Data;
using ExcelDataReader;
using System.IO;


namespace TransferLibrary
{
    public class tEmaa
    {
        public bool SanalPos = false;
        public string log            = string.Empty;
        public string kullaniciAdi   = string.Empty;
        public string sifre          = string.Empty;
        public string proxy          = string.Empty;
        public string link           = string.Empty;
        public string link2          = string.Empty;
        string linkOrj               = string.Empty;
        string linkApi               = string.Empty;
        public string baslangicTarihi= string.Empty;
        public string bitisTarihi    = string.Empty;
        public string Dosya          = string.Empty;
        string policesno             = string.Empty;
        public string Folder         = string.Empty;
        string filtre                = "*.*";

        public bool dur              = false;
        public bool isProxy          = false;
        public bool isDisAcente      = false;
        public int  SirketSifre      = 0;
        public bool isFolder         = false;
        public int  IsOkunan         = 0;
        public int  IsTransfer       = 0;
        public int Limit             = 0;
        public TimeSpan Fark         = new TimeSpan();
        public int  IsKaydedilen     = 0;
        public EndpointAddress epPolice;
        public string perKullanici   = string.Empty;
        public string perSifre       = string.Empty;
        public int  PerID            = 0;
        public int  IsKayitli        = 0;
        public int IsHatali          = 0;
        public string SirketAdi      = string.Empty;
        public string cappaTxt        = string.Empty;
        string ozelDosya              = string.Empty;
        string geciciDosya            = string.Empty;
        public BarDurum barDurum      = new BarDurum();
        public bool isKosullu         = false;
        public string acentekodu      = String.Empty;

        public List<HavuzKontrol> kontrol = new List<HavuzKontrol>();
        List<PoliceSurrogate> lgz = new List<PoliceSurrogate>();
        public List<PoliceSurrogate> police = new List<PoliceSurrogate>();
        public List<PoliceEklerSurregate> ekler = new List<PoliceEklerSurregate>();
        public List<CookieBilgisi> kukiler = new List<CookieBilgisi>();
        PoliceSurrogate p = new PoliceSurrogate();
        CultureInfo culture = new CultureInfo("en-US");

        internal static void Kukiler(List<CookieBilgisi> kukiler, string c, string e)
        {
            try
            {
                foreach (string cerez in c.Split(','))
                {
                    if (cerez.Substring(0, 1) != " ")
                    {
                        CookieBilgisi k = new CookieBilgisi();
                        int s = cerez.IndexOf('=');

                        k.Name = cerez.Substring(0, s);
                        int ss = cerez.IndexOf(";");
                        k.Value = cerez.Substring(s + 1, ss - s - 1);
                        CookieBilgisi kuki = kukiler.Where(k1 => k1.Name == k.Name).FirstOrDefault();
                        if( kuki != null)
                        {
                            kuki.Path = "/";
                            kuki.Value = k.Value;
                            kuki.Domain = e;
                        }
                        else if(k.Value !=string.Empty & kukiler.Count < 8)
                        {
                            k.Path = "/";
                            k.Domain = e;
                            k.Expires = DateTime.Now.AddYears(1);
                            kukiler.Add(k);
                        }                        
                    }
                }
            }
            catch
            {
            }
            
        }

        public List<PoliceSurrogate> Transfer()
        {
            log = Durum.Log(0);
            barDurum.Durum++;
            taksit("Transfer Başladı", string.Empty);
            try
            {
                if (Dosya != string.Empty)
                {
                    excelOku(Dosya);
                }
                
                
                log = Durum.Log(10);
                barDurum.Durum++;
                if (lgz.Count > 0)
                {
                    LogYaz();
                }
                else if (IsOkunan > 0)
                {
                    taksit(IsOkunan.ToString() + " Poliçe Okundu", string.Empty);
                }

            }
            catch
            {
                log = Durum.Log(5);
                barDurum.Durum++;
                taksit(log, "Transfer.Exception");
            }

            return lgz;
        }
    
        void LogYaz()
        {
            taksit(IsOkunan.ToString() + " Poliçe Okundu" + " " + IsTransfer.ToString() + " transfer", string.Empty);
            PoliceServiceClient srvp = new PoliceServiceClient("BasicHttpBinding_PoliceService", epPolice);
            srvp.HavuzEkleSPCompleted += new EventHandler<HavuzEkleSPCompletedEventArgs>(HavuzEkle);
            srvp.HavuzEkleSPAsync(perKullanici, perSifre,lgz);
            
        }
   
        void HavuzEkle(object sender, HavuzEkleSPCompletedEventArgs e)
        {
            try
            {
                List<PoliceSurrogate> pl = e.Result;
                if (pl.Count()>0)
                {
                    if (pl.Where(w => w.YenilemeNo=="1").Count() > 0)
                    {
                        IsKaydedilen += pl.Where(w => w.YenilemeNo=="1").Count();
                        barDurum.Durum++;
                        taksit(IsOkunan.ToString() + " Poliçe Okundu " + IsKaydedilen.ToString() + " Aktarım", string.Empty);
                    }
                    else
                    if (pl.Where(w => w.YenilemeNo!="1").Count() > 0)
                    {
                        taksit(IsKaydedilen.ToString() + " Poliçe Okundu " + pl.Where(w => w.YenilemeNo!="1").Count().ToString() + " Hataya düştü", "Transfer.Exception");
                    }
                }

            }
            catch (Exception ex)
            {
                log = Durum.Log(5);
                barDurum.Durum++;
                taksit(ex.Message, "Transfer.Exception");
            }
        }
    
        void taksit(string c,string e)
        {
            PoliceLogSurregate l = new PoliceLogSurregate();
            l.TabloAdi = "AB";
            l.FormAdi = SirketAdi;
            l.IslemTarihi = DateTime.Now;
            l.LogIslemTipiNo = PoliceLogIslemTipi.Transfer;
            l.LogAciklama = c;
            l.LogTanim =e;
            l.PerID = PerID;
            PoliceServiceClient sPolice = new PoliceServiceClient("BasicHttpBinding_PoliceService", epPolice);
            sPolice.PoliceLogEkleAsync(perKullanici,perSifre,l);
        }

        public void excelOku(string dosyaYolu)
        {
            try
            {
                PoliceBaslik p1 = new PoliceBaslik();
                BinaryReader br = new BinaryReader(new FileStream(dosyaYolu, FileMode.Open, FileAccess.Read));
                int kk1 = (int)new FileInfo(dosyaYolu).Length;
                MemoryStream stream = new MemoryStream(br.ReadBytes(kk1));
                br.Close();
                IExcelDataReader er = dosyaYolu.Contains(".xlsx") ? ExcelReaderFactory.CreateReader(stream) : ExcelReaderFactory.CreateBinaryReader(stream);
                int i = 1;
                var polNo = string.Empty;
                var zylNo = string.Empty;
                var yenNo = string.Empty;

                while (er.Read())
                {
                    PoliceSurrogate p = new PoliceSurrogate();
                    try
                    {
                        var row = er.AsDataSet().Tables[0].Rows[i].ItemArray;
                        if (i == 1)
                        {
                            for (int ss = 0; ss < er.FieldCount; ss++)
                            {
                                if (row[ss] != null)
                                {
                                    string s = row[ss].ToString();
                                    switch (s)
                                    {
                                        case "ACENTE_NO":
                                            p1.AcenteNo = ss;
                                            break;
                                        case "POLICE_NO":
                                            p1.PoliceNo = ss;
                                            break;
                                        case "ZEYIL_NO":
                                            p1.ZeyilNo = ss;
                                            break;
                                        case "YENILEME_NO":
                                            p1.YenilemeNo = ss;
                                            break;
                                        case "TANZIM_TARIHI":
                                            p1.TanzimTarihi = ss;
                                            break;
                                        case "BASLANGIC_TARIHI":
                                            p1.BaslangicTarihi = ss;
                                            break;
                                        case "BITIS_TARIHI":
                                            p1.BitisTarihi = ss;
                                            break;
                                        case "SIGORTALI_ADI":
                                            p1.SigortaliAdi = ss;
                                            break;
                                        case "ZEYIL_ADI":
                                            p1.ZeyilAdi = ss;
                                            break;
                                        case "DOVIZ_TIPI":
                                            p1.DovizTipi = ss;
                                            break;
                                        case "KUR":
                                            p1.Kur = ss;
                                            break;
                                        case "GIDER_VERGISI":
                                            p1.GiderVergisi = ss;
                                            break;
                                        case "GUVENCE_HESAP_PAYI":
                                            p1.GuvenceHesapPayi = ss;
                                            break;
                                        case "TRAFIK_GELISTIRME_FONU":
                                            p1.TrafikGelistirmeFonu = ss;
                                            break;
                                        case "YSV":
                                            p1.YSV = ss;
                                            break;
                                        case "NET_PRIM":
                                            p1.NetPrim = ss;
                                            break;
                                        case "BRUT_PRIM":
                                            p1.BrutPrim = ss;
                                            break;
                                        case "KOMISYON":
                                            p1.Komisyon = ss;
                                            break;
                                        case "PLAKA_NO":
                                            p1.Plaka = ss;
                                            break;
                                        case "RIZIKO_ADRESI":
                                            p1.RizikoAdres = ss;
                                            break;
                                        case "YABANCI_KIMLIK_NO":
                                            p1.YabanciKimlikNo = ss;
                                            break;
                                        case "TAKSIT_TARIHI":
                                            p1.TaksitTarihi = ss;
                                            break;
                                        case "TAKSIT_TUTARI":
                                            p1.TaksitTutari = ss;
                                            break;
                                        case "URUN_ADI":
                                            p1.UrunAdi = ss;
                                            break;
                                        case "URUN_KODU":
                                            p1.UrunKodu = ss;
                                            break;
                                        case "SIGORTA_ETTIREN_ADRESI":
                                            p1.SigortaEttirenAdresi = ss;
                                            break;
                                        case "DOGUM_TARIHI":
                                            p1.DogumTarihi = ss;
                                            break;
                                        case "SIGORTA_ETTIREN_EPOSTA":
                                            p1.SigortaEttirenEPosta = ss;
                                            break;
                                        case "SIGORTA_ETTIREN_TCKIMLIKNO":
                                            p1.SigortaEttirenTCKimlikNo = ss;
                                            break;
                                        case "SIGORTA_ETTIREN_VERGINO":
                                            p1.SigortaEttirenVergiNo = ss;
                                            break;
                                        case "SIGORTA_ETTIREN_IL":
                                            p1.SigortaEttirenIlAdi = ss;
                                            break;
                                        case "SIGORTA_ETTIREN_ILCE":
                                            p1.SigortaEttirenIlceAdi = ss;
                                            break;
                                        case "SIGORTA_ETTIREN":
                                            p1.SigortaEttirenAdi = ss;
                                            break;
                                        case "SIGORTALI_ADRESI":
                                            p1.SigortaliAdres = ss;
                                            break;
                                        case "SIGORTALI_DOGUM_TARIHI":
                                            p1.SigortaliDogumTarihi = ss;
                                            break;
                                        case "SIGORTALI_EPOSTA":
                                            p1.SigortaliEPosta = ss;
                                            break;
                                        case "SIGORTALI_IL":
                                            p1.SigortaliIlAdi = ss;
                                            break;
                                        case "SIGORTALI_ILCE":
                                            p1.SigortaliIlceAdi = ss;
                                            break;
                                        case "SIGORTALI_TCKIMLIKNO":
                                            p1.TCKimlikNo = ss;
                                            break;
                                        case "SIGORTALI_VERGINO":
                                            p1.VergiNo = ss;
                                            break;
                                        case "DAIN_MURTEHIN":
                                            p1.DainMurtehin = ss;
                                            break;
                                        case "SANAL_POS":
                                            p1.SanalPos = ss;
                                            break;
                                        case "ONCEKI_SIRKETKODU":
                                            p1.OncekiSirketKodu = ss;
                                            break;
                                        case "ONCEKI_ACENTEKODU":
                                            p1.OncekiAcenteKodu = ss;
                                            break;
                                        case "ONCEKI_POLICENO":
                                            p1.OncekiPoliceNo = ss;
                                            break;
                                        case "ONCEKI_YENILENO":
                                            p1.OncekiYenilemeNo = ss;
                                            break;
                                        case "ARACMODELYILI":
                                            p1.AracModelYili = ss;
                                            break;
                                        case "ARACMARKASI":
                                            p1.AracMarkasi = ss;
                                            break;
                                        case "MARKAKODU":
                                            p1.MarkaKodu = ss;
                                            break;
                                        case "TIPKODU":
                                            p1.TipKodu = ss;
                                            break;
                                        case "TESCILBELGE":
                                            p1.TescilBelge = ss;
                                            break;
                                        case "ARACKULLANIMTARZI":
                                            p1.AracKullanimTarzi = ss;
                                            break;
                                        case "ARAC_MARKA_TIPI":
                                            p1.AracMarkaTipi = ss;
                                            break;
                                        case "ARACMOTORNO":
                                            p1.AracMotorNo = ss;
                                            break;
                                        case "ARACSASINO":
                                            p1.AracSasiNo = ss;
                                            break;
                                        case "TRAFIKTESCILTARIHI":
                                            p1.TrafikTescilTarihi = ss;
                                            break;
                                        case "ARACTRAFIKCIKIS":
                                            p1.AracTrafikCikis = ss;
                                            break;
                                        case "ARACYOLCUSAYISI":
                                            p1.AracYolcuSayisi = ss;
                                            break;
                                        case "DASK_POLICE_NO":
                                            p1.DaskPoliceNo = ss;
                                            break;
                                    }
                                }
                            }



                        }
                        else
                        {
                            if (row[1] != null)
                            {
                                bool policeVar = false;
                                if (row[p1.PoliceNo].ToString() != string.Empty)
                                {
                                    if (p1.SigortaliAdi > 0)
                                    {
                                        try
                                        {
                                            if (row[p1.SigortaliAdi].ToString() != string.Empty)
                                            {
                                                IsOkunan++;
                                            }
                                            barDurum.Durum++;
                                        }
                                        catch { }
                                    }
                                    
                                    polNo = row[p1.PoliceNo].ToString();
                                    zylNo = row[p1.ZeyilNo].ToString();
                                    yenNo = row[p1.YenilemeNo].ToString();
                                    
                                    policeVar = kontrol.Exists(x => x.PoliceNo == polNo && x.ZeyilNo == zylNo && x.YenilemeNo == yenNo);
                                    if (!policeVar && polNo != string.Empty)
                                    {
                                        p.SirketAdi = "Albaraka";
                                        p.SirketKodu = "AB";
                                        p.Plaka = string.Empty;
                                        if (p1.AcenteNo > 0)
                                        {
                                            p.AcenteNo = row[p1.AcenteNo].ToString();
                                        }
                                        else
                                        {
                                            p.AcenteNo = acentekodu;
                                        }
                                        p.PoliceNo = polNo;
                                        p.ZeyilNo = zylNo;
                                        p.YenilemeNo = yenNo;

                                        if (p1.TanzimTarihi > 0)
                                        {
                                            p.TanzimTarihi = DateTime.Parse(row[p1.TanzimTarihi].ToString().Replace("00:00:00", String.Empty).Replace('/', '.'));
                                        }
                                        if (p1.BaslangicTarihi > 0)
                                        {
                                            p.BaslangicTarihi = DateTime.Parse(row[p1.BaslangicTarihi].ToString().Replace("00:00:00", String.Empty).Replace('/', '.'));
                                        }
                                        if (p1.BitisTarihi > 0)
                                        {
                                            p.BitisTarihi = DateTime.Parse(row[p1.BitisTarihi].ToString().Replace("00:00:00", String.Empty).Replace('/', '.'));
                                        }
                                        if (p1.SigortaliAdi > 0)
                                        {
                                            p.SigortaliAdi = row[p1.SigortaliAdi].ToString();
                                        }
                                        if (p1.SigortaliAdres > 0)
                                        {
                                            p.SigortaliAdres = row[p1.SigortaliAdres].ToString();
                                        }
                                        if (p1.VergiNo > 0 && row[p1.VergiNo].ToString() != string.Empty)
                                        {
                                            p.TCVergiNo = row[p1.VergiNo].ToString();
                                        }
                                        if (p1.TCKimlikNo > 0 && row[p1.TCKimlikNo].ToString() != string.Empty)
                                        {
                                            p.TCVergiNo = row[p1.TCKimlikNo].ToString();
                                        }
                                        if (p1.SigortaEttirenAdi > 0)
                                        {
                                            p.SigortaEttirenAdi = row[p1.SigortaEttirenAdi].ToString();
                                        }
                                        if (p1.SigortaEttirenAdresi > 0)
                                        {
                                            p.SigortaEttirenAdresi = row[p1.SigortaEttirenAdresi].ToString();
                                        }
                                        if (p1.SigortaEttirenVergiNo > 0 && row[p1.SigortaEttirenVergiNo].ToString() != string.Empty)
                                        {
                                            p.SigortaEttirenTCVergi = row[p1.SigortaEttirenVergiNo].ToString();
                                        }
                                        if (p1.SigortaEttirenTCKimlikNo > 0 && row[p1.SigortaEttirenTCKimlikNo].ToString() != string.Empty)
                                        {
                                            p.SigortaEttirenTCVergi = row[p1.SigortaEttirenTCKimlikNo].ToString();
                                        }
                                        if (p1.SigortaEttirenEPosta > 0)
                                        {
                                            p.SigortaEttirenEPosta = row[p1.SigortaEttirenEPosta].ToString();
                                        }
                                        if (p1.RizikoAdres > 0)
                                        {
                                            p.RizikoAdres = row[p1.RizikoAdres].ToString();
                                        }
                                        if (p1.UrunKodu > 0)
                                        {
                                            p.UrunKodu = row[p1.UrunKodu].ToString();
                                        }
                                        if (p1.UrunAdi > 0)
                                        {
                                            p.UrunAdi = row[p1.UrunAdi].ToString();
                                        }
                                        if (p1.Plaka > 0)
                                        {
                                            p.Plaka = row[p1.Plaka].ToString().Replace(" ", String.Empty);
                                        }
                                        if (p1.NetPrim > 0)
                                        {
                                            p.NetPrim = decimal.Parse(row[p1.NetPrim].ToString().Replace('.', ','));
                                        }
                                        if (p1.BrutPrim > 0)
                                        {
                                            p.BrutPrim = decimal.Parse(row[p1.BrutPrim].ToString().Replace('.', ','));
                                        }
                                        if (p1.Komisyon > 0 & row[p1.Komisyon].ToString() != string.Empty)
                                        {
                                            p.Komisyon = decimal.Parse(row[p1.Komisyon].ToString().Replace('.', ','));
                                        }
                                        if (p1.GiderVergisi > 0 & row[p1.GiderVergisi].ToString() != string.Empty)
                                        {
                                            p.GiderVergisi = decimal.Parse(row[p1.GiderVergisi].ToString().Replace('.', ','));
                                        }
                                        if (p1.GuvenceHesapPayi > 0 & row[p1.GuvenceHesapPayi].ToString() != string.Empty)
                                        {
                                            p.GuvenceHesapPayi = decimal.Parse(row[p1.GuvenceHesapPayi].ToString().Replace('.', ','));
                                        }
                                        if (p1.TrafikGelistirmeFonu > 0 & row[p1.TrafikGelistirmeFonu].ToString() != string.Empty)
                                        {
                                            p.TrafikGelistirmeFonu = decimal.Parse(row[p1.TrafikGelistirmeFonu].ToString().Replace('.', ','));
                                        }
                                        if (p1.YSV > 0 & row[p1.YSV].ToString() != string.Empty)
                                        {
                                            p.YSV = decimal.Parse(row[p1.YSV].ToString().Replace('.', ','));
                                        }
                                        if (p1.DovizTipi > 0)
                                        {
                                            p.DovizTipi = row[p1.DovizTipi].ToString().Trim();
                                        }

                                        string str = string.Empty;
                                        try
                                        {
                                            str = p1.Kur > 0 ? row[p1.Kur].ToString() : string.Empty;
                                            p.Kur = float.Parse(str.Replace('.', ','));
                                        }
                                        catch
                                        {
                                            p.Kur = 1;
                                        }
                                        if (p1.SanalPos > 0 && row[p1.SanalPos].ToString() == "VAR")
                                        {
                                            p.SanalPos = true;
                                        }
                                        if (p1.AracMarkasi > 0)
                                        {
                                            p.AracMarkasi = row[p1.AracMarkasi].ToString();
                                        }
                                        if (p1.MarkaKodu > 0)
                                        {
                                            p.AracKodu = row[p1.MarkaKodu].ToString();
                                        }
                                        if (p1.TipKodu > 0)
                                        {
                                            p.AracKodu = p.AracKodu + row[p1.TipKodu].ToString();
                                        }
                                        if (p1.AracMotorNo > 0)
                                        {
                                            p.AracMotorNo = row[p1.AracMotorNo].ToString();
                                        }
                                        if (p1.AracSasiNo > 0)
                                        {
                                            p.AracSasiNo = row[p1.AracSasiNo].ToString();
                                        }
                                        if (p1.AracMarkaTipi > 0)
                                        {
                                            p.AracMarkaTipi = row[p1.AracMarkaTipi].ToString();
                                        }
                                        if (p1.AracModelYili > 0)
                                        {
                                            p.AracModelYili = row[p1.AracModelYili].ToString();
                                        }
                                        if (p1.TescilBelge > 0)
                                        {
                                            p.TescilBelge = row[p1.TescilBelge].ToString();
                                        }
                                        if (p1.AracKullanimTarzi > 0)
                                        {
                                            p.AracKullanimTarzi = row[p1.AracKullanimTarzi].ToString();
                                        }
                                        if (p1.AracYolcuSayisi > 0)
                                        {
                                            p.AracYolcuSayisi = row[p1.AracYolcuSayisi].ToString();
                                        }
                                        if (p1.TrafikTescilTarihi > 0)
                                        {
                                            p.TrafikTescilTarihi = row[p1.TrafikTescilTarihi].ToString().Replace("00:00:00", String.Empty).Replace('/', '.');
                                        }
                                        if (p1.AracTrafikCikis > 0)
                                        {
                                            p.AracTrafikCikis = row[p1.AracTrafikCikis].ToString().Replace("00:00:00", String.Empty).Replace('/', '.');
                                        }
                                        if (p1.ZeyilKodu > 0)
                                        {
                                            p.ZeyilKodu = row[p1.ZeyilKodu].ToString();
                                            p.ZeyilKod = p.ZeyilKodu;
                                        }
                                        if (p1.ZeyilAdi > 0)
                                        {
                                            p.ZeyilAdi = row[p1.ZeyilAdi].ToString();
                                        }
                                        if (p1.DaskPoliceNo > 0)
                                        {
                                            p.DaskPoliceNo = row[p1.DaskPoliceNo].ToString();
                                        }
                                        if (p1.OncekiAcenteKodu > 0)
                                        {
                                            p.OncekiAcenteKodu = row[p1.OncekiAcenteKodu].ToString();
                                        }
                                        if (p1.OncekiPoliceNo > 0)
                                        {
                                            p.OncekiPoliceNo = row[p1.OncekiPoliceNo].ToString();
                                        }
                                        if (p1.OncekiSirketKodu > 0)
                                        {
                                            p.OncekiSirketKodu = row[p1.OncekiSirketKodu].ToString();
                                        }
                                        if (p1.OncekiYenilemeNo > 0)
                                        {
                                            p.OncekiYenilemeNo = row[p1.OncekiYenilemeNo].ToString();
                                        }
                                        if (p1.DainMurtehin > 0)
                                        {
                                            p.DainiMurtehin = row[p1.DainMurtehin].ToString();
                                        }
                                        try
                                        {
                                            if (p1.SigortaliDogumTarihi > 0)
                                            {
                                                p.SigortaliDogumTarihi = row[p1.SigortaliDogumTarihi].ToString().Replace("00:00:00", String.Empty).Replace('/', '.');
                                            }
                                        }
                                        catch
                                        {
                                            
                                        }

                                        if (!string.IsNullOrEmpty(p.Plaka))
                                        {
                                            try
                                            {
                                                string plaka = string.Empty;
                                                string v = p.Plaka.Substring(0, 2);
                                                foreach (char item in v)
                                                {
                                                    if (Char.IsDigit(item))
                                                    {
                                                        plaka = plaka + item.ToString();
                                                    }
                                                }
                                                if (plaka.Length == 1)
                                                {
                                                    p.Plaka = "0" + p.Plaka;
                                                }
                                                else if (plaka.Length == 3)
                                                {
                                                    p.Plaka = p.Plaka.Substring(1, p.Plaka.Length - 1);
                                                }
                                            }
                                            catch { }
                                            if (!string.IsNullOrEmpty(p.TescilBelge))
                                            {
                                                foreach (char item in p.TescilBelge.Replace(" ", String.Empty).ToCharArray())
                                                {
                                                    if (Char.IsLetter(item))
                                                    {
                                                        p.tescilKod = p.tescilKod + item.ToString();
                                                    }
                                                    if (Char.IsDigit(item))
                                                    {
                                                        p.tescilNo = p.tescilNo + item.ToString();
                                                    }
                                                }
                                            }
                                            try
                                            {
                                                p.Arac = new AracSurregate();
                                                p.Arac.AracKodu = p.AracKodu;
                                                p.Arac.KimlikNo = p.TCVergiNo;
                                                p.Arac.KisiSayisi = p.AracYolcuSayisi;
                                                p.Arac.KullanimSekli = string.Empty;
                                                p.Arac.KullanimTarzi = p.AracKullanimTarzi;
                                                p.Arac.Marka = p.AracMarkasi;
                                                p.Arac.MarkaTip = p.AracMarkaTipi;
                                                p.Arac.ModelYili = p.AracModelYili;
                                                p.Arac.MotorNo = p.AracMotorNo;
                                                p.Arac.Plaka = p.Plaka;
                                                p.Arac.SasiNo = p.AracSasiNo;
                                                p.Arac.TescilKod = p.tescilKod;
                                                p.Arac.TescilNo = p.tescilNo;
                                                p.Arac.Renk = string.Empty;
                                                p.Arac.ImalatDurumu = string.Empty;
                                                p.Arac.SilindirHacmi = string.Empty;
                                                p.Arac.MotorGucu = string.Empty;
                                                if (p.AracKodu != null && p.AracKodu.Length > 5)
                                                {
                                                    p.Arac.MarkaKodu = p.AracKodu.Substring(0, 3);
                                                    p.Arac.TipKodu = p.AracKodu.Substring(3);
                                                }
                                                if (!string.IsNullOrEmpty(p.TrafikTescilTarihi))
                                                {
                                                    p.Arac.TescilTarihi = DateTime.ParseExact(p.TrafikTescilTarihi.Trim(), "d.MM.yyyy", null);
                                                }
                                                if (!string.IsNullOrEmpty(p.AracTrafikCikis))
                                                {
                                                    p.Arac.TrafikCikisTarihi = DateTime.ParseExact(p.AracTrafikCikis.Trim(), "d.MM.yyyy", null);
                                                }
                                                else
                                                {
                                                    p.Arac.TrafikCikisTarihi = DateTime.ParseExact("01.01." + p.AracModelYili, "dd.MM.yyyy", null);
                                                }
                                            }
                                            catch { }
                                        }
                                       
                                        p.Ay = p.TanzimTarihi.Month;
                                        p.Yil = p.TanzimTarihi.Year;
                                        p.SirketID = 0;
                                        try
                                        {
                                            if (p.Kur == null || p.Kur == 0)
                                            {
                                                p.Kur = 1;
                                            }
                                            if (p.DovizTipi == "YEN")
                                            {
                                                p.NetPrimTL = p.NetPrim;
                                                p.BrutPrimTL = p.BrutPrim;
                                                p.KomisyonTL = p.Komisyon;
                                                p.GiderVergisiTL = p.GiderVergisi;
                                                p.YSVTL = p.YSV;
                                                p.TrafikGelistirmeFonuTL = p.TrafikGelistirmeFonu;
                                                p.GuvenceHesapPayiTL = p.GuvenceHesapPayi;
                                            }
                                            else
                                            {
                                                p.NetPrimTL = Math.Round(Convert.ToDecimal((float)p.NetPrim * p.Kur), 2);
                                                p.BrutPrimTL = Math.Round(Convert.ToDecimal((float)p.BrutPrim * p.Kur), 2);
                                                p.KomisyonTL = Math.Round(Convert.ToDecimal((float)p.Komisyon * p.Kur), 2);
                                                p.GiderVergisiTL = Math.Round(Convert.ToDecimal((float)p.GiderVergisi * p.Kur), 2);
                                                p.YSVTL = Math.Round(Convert.ToDecimal((float)p.YSV * p.Kur), 2);
                                                p.TrafikGelistirmeFonuTL = Math.Round(Convert.ToDecimal((float)p.TrafikGelistirmeFonu * p.Kur), 2);
                                                p.GuvenceHesapPayiTL = Math.Round(Convert.ToDecimal((float)p.GuvenceHesapPayi * p.Kur), 2);
                                            }
                                        }
                                        catch { }
                                        if (p.TCVergiNo != string.Empty && p.TCVergiNo != null)
                                        {
                                            if (p.TCVergiNo.Length == 11)
                                            {
                                                string s2 = p.SigortaliAdi ?? string.Empty;
                                                p.SigortaliSoyadi = s2.Contains(" ") ? s2.Substring(s2.LastIndexOf(' '), s2.Length - s2.LastIndexOf(' ')).Trim() : string.Empty;
                                                p.SigortaliAdi = s2.Contains(" ") ? s2.Substring(0, s2.LastIndexOf(' ')) : s2;
                                                p.SKimlikTipi = 0;
                                            }
                                            else
                                            {
                                                p.SigortaliSoyadi = string.Empty;
                                                p.SKimlikTipi = 1;
                                            }
                                        }
                                        if (p.TCVergiNo == null)
                                        {
                                            string s2 = p.SigortaliAdi ?? string.Empty;
                                            p.SigortaliSoyadi = s2.Contains(" ") ? s2.Substring(s2.LastIndexOf(' '), s2.Length - s2.LastIndexOf(' ')).Trim() : string.Empty;
                                            p.SigortaliAdi = s2.Contains(" ") ? s2.Substring(0, s2.LastIndexOf(' ')) : s2;
                                        }
                                        p.SigortaliUnvan = p.SigortaliAdi.Trim() + " " + p.SigortaliSoyadi.Trim();
                                        if (p.Arac != null) p.Arac.RuhsatSahibi = p.SigortaliUnvan;

                                        if (p.SigortaEttirenTCVergi != string.Empty && p.SigortaEttirenTCVergi != null)
                                        {
                                            if (p.SigortaEttirenTCVergi.Length == 11)
                                            {
                                                string s2 = p.SigortaEttirenAdi ?? string.Empty;
                                                p.SigortaEttirenSoyadi = s2.Contains(" ") ? s2.Substring(s2.LastIndexOf(' '), s2.Length - s2.LastIndexOf(' ')).Trim() : string.Empty;
                                                p.SigortaEttirenAdi = s2.Contains(" ") ? s2.Substring(0, s2.LastIndexOf(' ')) : s2;
                                                p.SEKimlikTipi = 0;
                                            }
                                            else
                                            {
                                                p.SigortaEttirenSoyadi = string.Empty;
                                                p.SEKimlikTipi = 1;
                                            }
                                        }
                                        if (p.SigortaEttirenTCVergi == null)
                                        {
                                            string s2 = p.SigortaEttirenAdi ?? string.Empty;
                                            p.SigortaEttirenSoyadi = s2.Contains(" ") ? s2.Substring(s2.LastIndexOf(' '), s2.Length - s2.LastIndexOf(' ')).Trim() : string.Empty;
                                            p.SigortaEttirenAdi = s2.Contains(" ") ? s2.Substring(0, s2.LastIndexOf(' ')) : s2;
                                        }
                                        p.SigortaEttirenUnvan = p.SigortaEttirenAdi.Trim() + " " + p.SigortaEttirenSoyadi.Trim();

                                        try
                                        {
                                            Branslar.Brans tur = Branslar.branslar.Find(x => x.BransNo == TransferLibrary.Branslar.AlbarakaBrans(p.UrunKodu));
                                            if (tur != null)
                                            {
                                                p.Brans = tur.BransAdi;
                                                p.BransNo = tur.BransNo;
                                            }
                                            else
                                            {
                                                p.BransNo = 19;
                                            }
                                        }
                                        catch { }
                                        p.isAktif = p.BrutPrim >= 0;
                                        if (p1.isAktif > 0)
                                        {
                                            p.isAktif = string.IsNullOrEmpty(row[p1.isAktif].ToString());
                                        }
                                        try
                                        {
                                            if (string.IsNullOrEmpty(p.ZeyilKodu))
                                            {
                                                p.ZeyilKodu = "0";
                                            }

                                            if (!string.IsNullOrEmpty(p.ZeyilAdi))
                                            {
                                                object[] kk = ZeyilTipi.Zeyil(p.ZeyilAdi.Trim(), "AB");
                                                if (kk[0] != null)
                                                {
                                                    p.ZeyilKodu = kk[0] == null ? "00" : kk[0].ToString();
                                                    if (p1.isAktif == 0 && kk[1] != null)
                                                    {
                                                        p.isAktif = bool.Parse(kk[1].ToString());
                                                    }
                                                }
                                            }
                                        }
                                        catch { }

                                        if (p1.YabanciKimlikNo > 0 && p.TCVergiNo == null & p.SigortaEttirenTCVergi == null)
                                        {
                                            p.TCVergiNo = row[p1.YabanciKimlikNo].ToString();
                                            p.SigortaEttirenTCVergi = p.TCVergiNo;
                                            p.SKimlikTipi = 2;
                                            p.SEKimlikTipi = 2;
                                        }

                                        p.Taksit = new List<TaksitlerSurregate>();
                                        try
                                        {
                                            if (!string.IsNullOrEmpty(row[p1.TaksitTutari].ToString()))
                                            {
                                                TaksitlerSurregate t2 = new TaksitlerSurregate();
                                                t2.TaksitNo = 1;
                                                if (row[p1.TaksitTarihi] != null)
                                                {
                                                    t2.Tarih = Convert.ToDateTime(row[p1.TaksitTarihi].ToString().Replace("00:00:00", String.Empty).Replace('/', '.'));
                                                }
                                                if (row[p1.TaksitTutari] != null)
                                                {
                                                    t2.Tutar = decimal.Parse(row[p1.TaksitTutari].ToString().Replace('.', ','));
                                                }
                                                if (p.BrutPrim < 0 & t2.Tutar > 0)
                                                {
                                                    t2.Tutar = t2.Tutar * -1;
                                                }
                                                t2.OdenenTutar = 0;
                                                t2.SanalPos = p.SanalPos;
                                                t2.isSirket = true;
                                                p.Taksit.Add(t2);
                                            }
                                        }
                                        catch { }

                                        p.DisAcente = isDisAcente;
                                        lgz.Add(p);
                                        IsTransfer++;
                                        barDurum.Durum++;
                                    }
                                    else if (policeVar)
                                    {
                                        IsKayitli++;
                                    }

                                    barDurum.Durum++;
                                }
                                else if (!string.IsNullOrEmpty(row[p1.TaksitTutari].ToString()))
                                {
                                    try
                                    {
                                        p = lgz.Where(pl => pl.PoliceNo == polNo && pl.ZeyilNo == zylNo && pl.YenilemeNo == yenNo).FirstOrDefault();
                                        if (p.Taksit == null)
                                        {
                                            p.Taksit = new List<TaksitlerSurregate>();
                                        }
                                        TaksitlerSurregate t2 = new TaksitlerSurregate();
                                        t2.TaksitNo = p.Taksit.Count + 1;
                                        if (row[p1.TaksitTarihi] != null)
                                        {
                                            t2.Tarih = Convert.ToDateTime(row[p1.TaksitTarihi].ToString().Replace("00:00:00", String.Empty).Replace('/', '.'));
                                        }
                                        if (row[p1.TaksitTutari] != null)
                                        {
                                            t2.Tutar = decimal.Parse(row[p1.TaksitTutari].ToString().Replace('.', ','));
                                        }
                                        if (p.BrutPrim < 0 & t2.Tutar > 0)
                                        {
                                            t2.Tutar = t2.Tutar * -1;
                                        }
                                        t2.OdenenTutar = 0;
                                        t2.SanalPos = p.SanalPos;
                                        t2.isSirket = true;
                                        p.Taksit.Add(t2);
                                    }
                                    catch { }
                                }
                            }
                        }
                    }
                    catch
                    {
                        IsHatali++;
                    }
                    
                    i++;
                    if (er.RowCount <= i)
                    {
                        break;
                    }
                }
                

            }
            catch
            {
                throw;
            }
            
        }
        public void jsonOku(string json)
        {
            try
            {
                PoliceBaslik p1 = new PoliceBaslik();
                string notitle = "DATA";
                int g = json.IndexOf("ColumnsInfo");
                int k = json.LastIndexOf("{", g) + 1;
                string s = json.Substring(k, g - k + 24);
                json = json.Replace(s, "ColumnsInfo");
                string bb = "ColumnsInfo";
                if (json.IndexOf("ColumnsInfo") == -1)
                {
                    json = "{ColumnsInfo:" + json + "}";
                }
                JObject o = JObject.Parse(json);
                int i = 0;
                foreach (var item in o[bb])
                {
                    String kolon = string.Empty;
                    try
                    {
                        kolon = item.ToString().Split(':')[1].Replace("\"", string.Empty).Replace("}", string.Empty).Replace("{", string.Empty).Trim();
                        switch (kolon)
                        {
                            case "ACENTE_NO":
                                p1.AcenteNo = i;
                                break;
                            case "POLICE_NO":
                                p1.PoliceNo = i;
                                break;
                            case "ZEYIL_NO":
                                p1.ZeyilNo = i;
                                break;
                            case "YENILEME_NO":
                                p1.YenilemeNo = i;
                                break;
                            case "ZEYIL_KODU":
                                p1.ZeyilKodu = i;
                                break;
                            case "ZEYIL_ADI":
                                p1.ZeyilAdi = i;
                                break;
                            case "IS_AKTIF":
                                p1.isAktif = i;
                                break;
                            case "TANZIM_TARIHI":
                                p1.TanzimTarihi = i;
                                break;
                            case "BASLANGIC_TARIHI":
                                p1.BaslangicTarihi = i;
                                break;
                            case "BITIS_TARIHI":
                                p1.BitisTarihi = i;
                                break;
                            case "DOVIZ_TIPI":
                                p1.DovizTipi = i;
                                break;
                            case "KUR":
                                p1.Kur = i;
                                break;
                            case "GIDER_VERGISI":
                                p1.GiderVergisi = i;
                                break;
                            case "GUVENCE_HESAP_PAYI":
                                p1.GuvenceHesapPayi = i;
                                break;
                            case "TRAFIK_GELISTIRME_FONU":
                                p1.TrafikGelistirmeFonu = i;
                                break;
                            case "YSV":
                                p1.YSV = i;
                                break;
                            case "NET_PRIM":
                                p1.NetPrim = i;
                                break;
                            case "BRUT_PRIM":
                                p1.BrutPrim = i;
                                break;
                            case "KOMISYON":
                                p1.Komisyon = i;
                                break;
                            case "PLAKA_NO":
                                p1.Plaka = i;
                                break;
                            case "RIZIKO_ADRESI":
                                p1.RizikoAdres = i;
                                break;
                            case "YABANCI_KIMLIK_NO":
                                p1.YabanciKimlikNo = i;
                                break;
                            case "TAKSIT_TARIHI":
                                p1.TaksitTarihi = i;
                                break;
                            case "TAKSIT_TUTARI":
                                p1.TaksitTutari = i;
                                break;
                            case "URUN_ADI":
                                p1.UrunAdi = i;
                                break;
                            case "URUN_KODU":
                                p1.UrunKodu = i;
                                break;
                            case "SIGORTA_ETTIREN_ADRESI":
                                p1.SigortaEttirenAdresi = i;
                                break;
                            case "DOGUM_TARIHI":
                                p1.DogumTarihi = i;
                                break;
                            case "SIGORTA_ETTIREN_EPOSTA":
                                p1.SigortaEttirenEPosta = i;
                                break;
                            case "SIGORTA_ETTIREN_TCKIMLIKNO":
                                p1.SigortaEttirenTCKimlikNo = i;
                                break;
                            case "SIGORTA_ETTIREN_VERGINO":
                                p1.SigortaEttirenVergiNo = i;
                                break;
                            case "SIGORTA_ETTIREN_IL":
                                p1.SigortaEttirenIlAdi = i;
                                break;
                            case "SIGORTA_ETTIREN_ILCE":
                                p1.SigortaEttirenIlceAdi = i;
                                break;
                            case "SIGORTA_ETTIREN":
                                p1.SigortaEttirenAdi = i;
                                break;
                            case "SIGORTALI_ADRESI":
                                p1.SigortaliAdres = i;
                                break;
                            case "SIGORTALI_DOGUM_TARIHI":
                                p1.SigortaliDogumTarihi = i;
                                break;
                            case "SIGORTALI_EPOSTA":
                                p1.SigortaliEPosta = i;
                                break;
                            case "SIGORTALI_IL":
                                p1.SigortaliIlAdi = i;
                                break;
                            case "SIGORTALI_ILCE":
                                p1.SigortaliIlceAdi = i;
                                break;
                            case "SIGORTALI_TCKIMLIKNO":
                                p1.TCKimlikNo = i;
                                break;
                            case "SIGORTALI_VERGINO":
                                p1.VergiNo = i;
                                break;
                            case "SIGORTALI_ADI":
                                p1.SigortaliAdi = i;
                                break;
                            case "DAIN_MURTEHIN":
                                p1.DainMurtehin = i;
                                break;
                            case "SANAL_POS":
                                p1.SanalPos = i;
                                break;
                            case "ONCEKI_SIRKETKODU":
                                p1.OncekiSirketKodu = i;
                                break;
                            case "ONCEKI_ACENTEKODU":
                                p1.OncekiAcenteKodu = i;
                                break;
                            case "ONCEKI_POLICENO":
                                p1.OncekiPoliceNo = i;
                                break;
                            case "ONCEKI_YENILENO":
                                p1.OncekiYenilemeNo = i;
                                break;
                            case "ARACMODELYILI":
                                p1.AracModelYili = i;
                                break;
                            case "ARACMARKASI":
                                p1.AracMarkasi = i;
                                break;
                            case "MARKAKODU":
                                p1.MarkaKodu = i;
                                break;
                            case "TIPKODU":
                                p1.TipKodu = i;
                                break;
                            case "TESCILBELGE":
                                p1.TescilBelge = i;
                                break;
                            case "ARACKULLANIMTARZI":
                                p1.AracKullanimTarzi = i;
                                break;
                            case "ARAC_MARKA_TIPI":
                                p1.AracMarkaTipi = i;
                                break;
                            case "ARACMOTORNO":
                                p1.AracMotorNo = i;
                                break;
                            case "ARACSASINO":
                                p1.AracSasiNo = i;
                                break;
                            case "TRAFIKTESCILTARIHI":
                                p1.TrafikTescilTarihi = i;
                                break;
                            case "ARACTRAFIKCIKIS":
                                p1.AracTrafikCikis = i;
                                break;
                            case "ARACYOLCUSAYISI":
                                p1.AracYolcuSayisi = i;
                                break;
                            case "DASK_POLICE_NO":
                                p1.DaskPoliceNo = i;
                                break;
                        }
                        i++;
                    }
                    catch { }
                }
                string polNo = string.Empty;
                string zylNo = string.Empty;
                string yenNo = string.Empty;
                foreach (var item in o[bb])
                {
                    if (item.Count() > 1)
                    {
                        try
                        {
                            PoliceSurrogate p = new PoliceSurrogate();
                            bool policeVar = false;
                            if (lheader(item, "ColumnsInfo"))
                            {
                                if ((string)item["ColumnsInfo"] != "POLICE_NO")
                                {
                                    polNo = item[notitle + p1.PoliceNo].ToString();
                                    zylNo = item[notitle + p1.ZeyilNo].ToString();
                                    yenNo = item[notitle + p1.YenilemeNo].ToString();

                                    policeVar = kontrol.Exists(x => x.PoliceNo == polNo && x.ZeyilNo == zylNo && x.YenilemeNo == yenNo);
                                    if (!policeVar)
                                    {
                                        p.SirketAdi = "Albaraka";
                                        p.SirketKodu = "AB";
                                        p.Plaka = string.Empty;
                                        p.PoliceNo = polNo;
                                        p.ZeyilNo = zylNo;
                                        p.YenilemeNo = yenNo;

                                        if (p1.AcenteNo > 0)
                                        {
                                            if (lheader(item, notitle + p1.AcenteNo))
                                            {
                                                p.AcenteNo = item[notitle + p1.AcenteNo].ToString();
                                            }
                                        }
                                        if (p1.TanzimTarihi > 0)
                                        {
                                            if (lheader(item, notitle + p1.TanzimTarihi))
                                            {
                                                p.TanzimTarihi = DateTime.Parse(item[notitle + p1.TanzimTarihi].ToString().Replace("00:00:00", String.Empty).Replace('/', '.'));
                                            }
                                        }
                                        if (p1.BaslangicTarihi > 0)
                                        {
                                            if (lheader(item, notitle + p1.BaslangicTarihi))
                                            {
                                                p.BaslangicTarihi = DateTime.Parse(item[notitle + p1.BaslangicTarihi].ToString().Replace("00:00:00", String.Empty).Replace('/', '.'));
                                            }
                                        }
                                        if (p1.BitisTarihi > 0)
                                        {
                                            if (lheader(item, notitle + p1.BitisTarihi))
                                            {
                                                p.BitisTarihi = DateTime.Parse(item[notitle + p1.BitisTarihi].ToString().Replace("00:00:00", String.Empty).Replace('/', '.'));
                                            }
                                        }
                                        if (p1.SigortaliAdi > 0)
                                        {
                                            if (lheader(item, notitle + p1.SigortaliAdi))
                                            {
                                                p.SigortaliAdi = item[notitle + p1.SigortaliAdi].ToString();
                                            }
                                        }
                                        if (p1.SigortaliAdres > 0)
                                        {
                                            if (lheader(item, notitle + p1.SigortaliAdres))
                                            {
                                                p.SigortaliAdres = item[notitle + p1.SigortaliAdres].ToString();
                                            }
                                        }
                                        if (p1.VergiNo > 0)
                                        {
                                            if (lheader(item, notitle + p1.VergiNo))
                                            {
                                                p.TCVergiNo = item[notitle + p1.VergiNo].ToString();
                                            }
                                        }
                                        if (p1.TCKimlikNo > 0)
                                        {
                                            if (lheader(item, notitle + p1.TCKimlikNo))
                                            {
                                                p.TCVergiNo = item[notitle + p1.TCKimlikNo].ToString();
                                            }
                                        }
                                        if (p1.SigortaEttirenAdi > 0)
                                        {
                                            if (lheader(item, notitle + p1.SigortaEttirenAdi))
                                            {
                                                p.SigortaEttirenAdi = item[notitle + p1.SigortaEttirenAdi].ToString();
                                            }
                                        }
                                        if (p1.SigortaEttirenAdresi > 0)
                                        {
                                            if (lheader(item, notitle + p1.SigortaEttirenAdresi))
                                            {
                                                p.SigortaEttirenAdresi = item[notitle + p1.SigortaEttirenAdresi].ToString();
                                            }
                                        }
                                        if (p1.SigortaEttirenVergiNo > 0)
                                        {
                                            if (lheader(item, notitle + p1.SigortaEttirenVergiNo))
                                            {
                                                p.SigortaEttirenTCVergi = item[notitle + p1.SigortaEttirenVergiNo].ToString();
                                            }
                                        }
                                        if (p1.SigortaEttirenTCKimlikNo > 0)
                                        {
                                            if (lheader(item, notitle + p1.SigortaEttirenTCKimlikNo))
                                            {
                                                p.SigortaEttirenTCVergi = item[notitle + p1.SigortaEttirenTCKimlikNo].ToString();
                                            }
                                        }
                                        if (p1.SigortaEttirenEPosta > 0)
                                        {
                                            if (lheader(item, notitle + p1.SigortaEttirenEPosta))
                                            {
                                                p.SigortaEttirenEPosta = item[notitle + p1.SigortaEttirenEPosta].ToString();
                                            }
                                        }
                                        if (p1.RizikoAdres > 0)
                                        {
                                            if (lheader(item, notitle + p1.RizikoAdres))
                                            {
                                                p.RizikoAdres = item[notitle + p1.RizikoAdres].ToString();
                                            }
                                        }
                                        if (p1.UrunKodu > 0)
                                        {
                                            if (lheader(item, notitle + p1.UrunKodu))
                                            {
                                                p.UrunKodu = item[notitle + p1.UrunKodu].ToString();
                                            }
                                        }
                                        if (p1.UrunAdi > 0)
                                        {
                                            if (lheader(item, notitle + p1.UrunAdi))
                                            {
                                                p.UrunAdi = item[notitle + p1.UrunAdi].ToString();
                                            }
                                        }
                                        if (p1.Plaka > 0)
                                        {
                                            if (lheader(item, notitle + p1.Plaka))
                                            {
                                                p.Plaka = item[notitle + p1.Plaka].ToString().Replace(" ", String.Empty);
                                            }
                                        }
                                        if (p1.NetPrim > 0)
                                        {
                                            if (lheader(item, notitle + p1.NetPrim))
                                            {
                                                p.NetPrim = decimal.Parse(item[notitle + p1.NetPrim].ToString().Replace('.', ','));
                                            }
                                        }
                                        if (p1.BrutPrim > 0)
                                        {
                                            if (lheader(item, notitle + p1.BrutPrim))
                                            {
                                                p.BrutPrim = decimal.Parse(item[notitle + p1.BrutPrim].ToString().Replace('.', ','));
                                            }
                                        }
                                        if (p1.Komisyon > 0)
                                        {
                                            if (lheader(item, notitle + p1.Komisyon))
                                            {
                                                p.Komisyon = decimal.Parse(item[notitle + p1.Komisyon].ToString().Replace('.', ','));
                                            }
                                        }
                                        if (p1.GiderVergisi > 0)
                                        {
                                            if (lheader(item, notitle + p1.GiderVergisi))
                                            {
                                                p.GiderVergisi = decimal.Parse(item[notitle + p1.GiderVergisi].ToString().Replace('.', ','));
                                            }
                                        }
                                        if (p1.GuvenceHesapPayi > 0)
                                        {
                                            if (lheader(item, notitle + p1.GuvenceHesapPayi))
                                            {
                                                p.GuvenceHesapPayi = decimal.Parse(item[notitle + p1.GuvenceHesapPayi].ToString().Replace('.', ','));
                                            }
                                        }
                                        if (p1.TrafikGelistirmeFonu > 0)
                                        {
                                            if (lheader(item, notitle + p1.TrafikGelistirmeFonu))
                                            {
                                                p.TrafikGelistirmeFonu = decimal.Parse(item[notitle + p1.TrafikGelistirmeFonu].ToString().Replace('.', ','));
                                            }
                                        }
                                        if (p1.YSV > 0)
                                        {
                                            if (lheader(item, notitle + p1.YSV))
                                            {
                                                p.YSV = decimal.Parse(item[notitle + p1.YSV].ToString().Replace('.', ','));
                                            }
                                        }
                                        if (p1.DovizTipi > 0)
                                        {
                                            if (lheader(item, notitle + p1.DovizTipi))
                                            {
                                                p.DovizTipi = item[notitle + p1.DovizTipi].ToString().Trim();
                                            }
                                        }
                                        string str = string.Empty;
                                        try
                                        {
                                            str = p1.Kur > 0 ? item[notitle + p1.Kur].ToString() : string.Empty;

                                            p.Kur = float.Parse(str.Replace('.', ','));
                                        }
                                        catch
                                        {
                                            p.Kur = 1;
                                        }
                                        if ((p1.SanalPos > 0 && lheader(item, notitle + p1.SanalPos) && item[notitle + p1.SanalPos].ToString() == "VAR") || SanalPos)
                                        {
                                            p.SanalPos = true;
                                        }
                                        if (p1.AracMarkasi > 0)
                                        {
                                            if (lheader(item, notitle + p1.AracMarkasi))
                                            {
                                                p.AracMarkasi = item[notitle + p1.AracMarkasi].ToString();
                                            }
                                        }
                                        if (p1.MarkaKodu > 0)
                                        {
                                            if (lheader(item, notitle + p1.MarkaKodu))
                                            {
                                                p.AracKodu = item[notitle + p1.MarkaKodu].ToString();
                                            }
                                        }
                                        if (p1.TipKodu > 0)
                                        {
                                            if (lheader(item, notitle + p1.TipKodu))
                                            {
                                                p.AracKodu = p.AracKodu + item[notitle + p1.TipKodu].ToString();
                                            }
                                        }
                                        if (p1.AracMotorNo > 0)
                                        {
                                            if (lheader(item, notitle + p1.AracMotorNo))
                                            {
                                                p.AracMotorNo = item[notitle + p1.AracMotorNo].ToString();
                                            }
                                        }
                                        if (p1.AracSasiNo > 0)
                                        {
                                            if (lheader(item, notitle + p1.AracSasiNo))
                                            {
                                                p.AracSasiNo = item[notitle + p1.AracSasiNo].ToString();
                                            }
                                        }
                                        if (p1.AracMarkaTipi > 0)
                                        {
                                            if (lheader(item, notitle + p1.AracMarkaTipi))
                                            {
                                                p.AracMarkaTipi = item[notitle + p1.AracMarkaTipi].ToString();
                                            }
                                        }
                                        if (p1.AracModelYili > 0)
                                        {
                                            if (lheader(item, notitle + p1.AracModelYili))
                                            {
                                                p.AracModelYili = item[notitle + p1.AracModelYili].ToString();
                                            }
                                        }
                                        if (p1.TescilBelge > 0)
                                        {
                                            if (lheader(item, notitle + p1.TescilBelge))
                                            {
                                                p.TescilBelge = item[notitle + p1.TescilBelge].ToString();
                                            }
                                        }
                                        if (p1.AracKullanimTarzi > 0)
                                        {
                                            if (lheader(item, notitle + p1.AracKullanimTarzi))
                                            {
                                                p.AracKullanimTarzi = item[notitle + p1.AracKullanimTarzi].ToString();
                                            }
                                        }
                                        if (p1.AracYolcuSayisi > 0)
                                        {
                                            if (lheader(item, notitle + p1.AracYolcuSayisi))
                                            {
                                                p.AracYolcuSayisi = item[notitle + p1.AracYolcuSayisi].ToString();
                                            }
                                        }
                                        if (p1.TrafikTescilTarihi > 0)
                                        {
                                            if (lheader(item, notitle + p1.TrafikTescilTarihi))
                                            {
                                                p.TrafikTescilTarihi = item[notitle + p1.TrafikTescilTarihi].ToString().Replace("00:00:00", String.Empty).Replace('/', '.');
                                            }
                                        }
                                        if (p1.AracTrafikCikis > 0)
                                        {
                                            if (lheader(item, notitle + p1.AracTrafikCikis))
                                            {
                                                p.AracTrafikCikis = item[notitle + p1.AracTrafikCikis].ToString().Replace("00:00:00", String.Empty).Replace('/', '.');
                                            }
                                        }

                                        if (p1.ZeyilKodu > 0)
                                        {
                                            if (lheader(item, notitle + p1.ZeyilKodu))
                                            {
                                                p.ZeyilKodu = item[notitle + p1.ZeyilKodu].ToString();
                                            }
                                        }

                                        if (p1.ZeyilAdi > 0)
                                        {
                                            if (lheader(item, notitle + p1.ZeyilAdi))
                                            {
                                                p.ZeyilAdi = item[notitle + p1.ZeyilAdi].ToString();
                                            }
                                        }

                                        if (p1.DaskPoliceNo > 0)
                                        {
                                            if (lheader(item, notitle + p1.DaskPoliceNo))
                                            {
                                                p.DaskPoliceNo = item[notitle + p1.DaskPoliceNo].ToString();
                                            }
                                        }
                                        if (p1.OncekiAcenteKodu > 0)
                                        {
                                            if (lheader(item, notitle + p1.OncekiAcenteKodu))
                                            {
                                                p.OncekiAcenteKodu = item[notitle + p1.OncekiAcenteKodu].ToString();
                                            }
                                        }
                                        if (p1.OncekiPoliceNo > 0)
                                        {
                                            if (lheader(item, notitle + p1.OncekiPoliceNo))
                                            {
                                                p.OncekiPoliceNo = item[notitle + p1.OncekiPoliceNo].ToString();
                                            }
                                        }
                                        if (p1.OncekiSirketKodu > 0)
                                        {
                                            if (lheader(item, notitle + p1.OncekiSirketKodu))
                                            {
                                                p.OncekiSirketKodu = item[notitle + p1.OncekiSirketKodu].ToString();
                                            }
                                        }
                                        if (p1.OncekiYenilemeNo > 0)
                                        {
                                            if (lheader(item, notitle + p1.OncekiYenilemeNo))
                                            {
                                                p.OncekiYenilemeNo = item[notitle + p1.OncekiYenilemeNo].ToString();
                                            }
                                        }
                                        if (p1.DainMurtehin > 0)
                                        {
                                            if (lheader(item, notitle + p1.DainMurtehin))
                                            {
                                                p.DainiMurtehin = item[notitle + p1.DainMurtehin].ToString();
                                            }
                                        }
                                        try
                                        {
                                            if (p1.SigortaliDogumTarihi > 0)
                                            {
                                                if (lheader(item, notitle + p1.SigortaliDogumTarihi))
                                                {
                                                    p.SigortaliDogumTarihi = item[notitle + p1.SigortaliDogumTarihi].ToString().Replace("00:00:00", String.Empty).Replace('/', '.');
                                                }
                                            }
                                        }
                                        catch
                                        {

                                        }

                                        if (!string.IsNullOrEmpty(p.Plaka))
                                        {
                                            try
                                            {
                                                string plaka = string.Empty;
                                                string v = p.Plaka.Substring(0, 2);
                                                foreach (char item2 in v)
                                                {
                                                    if (Char.IsDigit(item2))
                                                    {
                                                        plaka = plaka + item2.ToString();
                                                    }
                                                }
                                                if (plaka.Length == 1)
                                                {
                                                    p.Plaka = "0" + p.Plaka;
                                                }
                                                else if (plaka.Length == 3)
                                                {
                                                    p.Plaka = p.Plaka.Substring(1, p.Plaka.Length - 1);
                                                }
                                            }
                                            catch { }
                                            if (!string.IsNullOrEmpty(p.TescilBelge))
                                            {
                                                foreach (char item2 in p.TescilBelge.Replace(" ", String.Empty).ToCharArray())
                                                {
                                                    if (Char.IsLetter(item2))
                                                    {
                                                        p.tescilKod = p.tescilKod + item2.ToString();
                                                    }
                                                    if (Char.IsDigit(item2))
                                                    {
                                                        p.tescilNo = p.tescilNo + item2.ToString();
                                                    }
                                                }
                                            }

                                            try
                                            {
                                                p.Arac = new AracSurregate();
                                                p.Arac.AracKodu = p.AracKodu;
                                                p.Arac.KimlikNo = p.TCVergiNo;
                                                p.Arac.KisiSayisi = p.AracYolcuSayisi;
                                                p.Arac.KullanimSekli = string.Empty;
                                                p.Arac.KullanimTarzi = p.AracKullanimTarzi;
                                                p.Arac.Marka = p.AracMarkasi;
                                                p.Arac.MarkaTip = p.AracMarkaTipi;
                                                p.Arac.ModelYili = p.AracModelYili;
                                                p.Arac.MotorNo = p.AracMotorNo;
                                                p.Arac.Plaka = p.Plaka;
                                                p.Arac.SasiNo = p.AracSasiNo;
                                                p.Arac.TescilKod = p.tescilKod;
                                                p.Arac.TescilNo = p.tescilNo;
                                                p.Arac.Renk = string.Empty;
                                                p.Arac.ImalatDurumu = string.Empty;
                                                p.Arac.SilindirHacmi = string.Empty;
                                                p.Arac.MotorGucu = string.Empty;
                                                if (p.AracKodu != null && p.AracKodu.Length > 5)
                                                {
                                                    p.Arac.MarkaKodu = p.AracKodu.Substring(0, 3);
                                                    p.Arac.TipKodu = p.AracKodu.Substring(3);
                                                }
                                                if (!string.IsNullOrEmpty(p.TrafikTescilTarihi))
                                                {
                                                    p.Arac.TescilTarihi = DateTime.ParseExact(p.TrafikTescilTarihi.Trim(), "d.MM.yyyy", null);
                                                }
                                                if (!string.IsNullOrEmpty(p.AracTrafikCikis))
                                                {
                                                    p.Arac.TrafikCikisTarihi = DateTime.ParseExact(p.AracTrafikCikis.Trim(), "d.MM.yyyy", null);
                                                }
                                                else
                                                {
                                                    p.Arac.TrafikCikisTarihi = DateTime.ParseExact("01.01." + p.AracModelYili, "dd.MM.yyyy", null);
                                                }
                                            }
                                            catch { }
                                        }

                                        p.Ay = p.TanzimTarihi.Month;
                                        p.Yil = p.TanzimTarihi.Year;
                                        p.SirketID = 0;
                                        try
                                        {
                                            if (p.Kur == null || p.Kur == 0)
                                            {
                                                p.Kur = 1;
                                            }
                                            if (p.DovizTipi == "YEN")
                                            {
                                                p.NetPrimTL = p.NetPrim;
                                                p.BrutPrimTL = p.BrutPrim;
                                                p.KomisyonTL = p.Komisyon;
                                                p.GiderVergisiTL = p.GiderVergisi;
                                                p.YSVTL = p.YSV;
                                                p.TrafikGelistirmeFonuTL = p.TrafikGelistirmeFonu;
                                                p.GuvenceHesapPayiTL = p.GuvenceHesapPayi;
                                            }
                                            else
                                            {
                                                p.NetPrimTL = Math.Round(Convert.ToDecimal((float)p.NetPrim * p.Kur), 2);
                                                p.BrutPrimTL = Math.Round(Convert.ToDecimal((float)p.BrutPrim * p.Kur), 2);
                                                p.KomisyonTL = Math.Round(Convert.ToDecimal((float)p.Komisyon * p.Kur), 2);
                                                p.GiderVergisiTL = Math.Round(Convert.ToDecimal((float)p.GiderVergisi * p.Kur), 2);
                                                p.YSVTL = Math.Round(Convert.ToDecimal((float)p.YSV * p.Kur), 2);
                                                p.TrafikGelistirmeFonuTL = Math.Round(Convert.ToDecimal((float)p.TrafikGelistirmeFonu * p.Kur), 2);
                                                p.GuvenceHesapPayiTL = Math.Round(Convert.ToDecimal((float)p.GuvenceHesapPayi * p.Kur), 2);
                                            }
                                        }
                                        catch { }
                                        if (p.TCVergiNo != string.Empty && p.TCVergiNo != null)
                                        {
                                            if (p.TCVergiNo.Length == 11)
                                            {
                                                string s2 = p.SigortaliAdi ?? string.Empty;
                                                p.SigortaliSoyadi = s2.Contains(" ") ? s2.Substring(s2.LastIndexOf(' '), s2.Length - s2.LastIndexOf(' ')).Trim() : string.Empty;
                                                p.SigortaliAdi = s2.Contains(" ") ? s2.Substring(0, s2.LastIndexOf(' ')) : s2;
                                                p.SKimlikTipi = 0;
                                            }
                                            else
                                            {
                                                p.SigortaliSoyadi = string.Empty;
                                                p.SKimlikTipi = 1;
                                            }
                                        }
                                        if (p.TCVergiNo == null)
                                        {
                                            string s2 = p.SigortaliAdi ?? string.Empty;
                                            p.SigortaliSoyadi = s2.Contains(" ") ? s2.Substring(s2.LastIndexOf(' '), s2.Length - s2.LastIndexOf(' ')).Trim() : string.Empty;
                                            p.SigortaliAdi = s2.Contains(" ") ? s2.Substring(0, s2.LastIndexOf(' ')) : s2;
                                        }
                                        p.SigortaliUnvan = p.SigortaliAdi + " " + p.SigortaliSoyadi;
                                        if (p.Arac != null) p.Arac.RuhsatSahibi = p.SigortaliUnvan;

                                        if (p.SigortaEttirenTCVergi != string.Empty && p.SigortaEttirenTCVergi != null)
                                        {
                                            if (p.SigortaEttirenTCVergi.Length == 11)
                                            {
                                                string s2 = p.SigortaEttirenAdi ?? string.Empty;
                                                p.SigortaEttirenSoyadi = s2.Contains(" ") ? s2.Substring(s2.LastIndexOf(' '), s2.Length - s2.LastIndexOf(' ')).Trim() : string.Empty;
                                                p.SigortaEttirenAdi = s2.Contains(" ") ? s2.Substring(0, s2.LastIndexOf(' ')) : s2;
                                                p.SEKimlikTipi = 0;
                                            }
                                            else
                                            {
                                                p.SigortaEttirenSoyadi = string.Empty;
                                                p.SEKimlikTipi = 1;
                                            }
                                        }
                                        if (p.SigortaEttirenTCVergi == null)
                                        {
                                            string s2 = p.SigortaEttirenAdi ?? string.Empty;
                                            p.SigortaEttirenSoyadi = s2.Contains(" ") ? s2.Substring(s2.LastIndexOf(' '), s2.Length - s2.LastIndexOf(' ')).Trim() : string.Empty;
                                            p.SigortaEttirenAdi = s2.Contains(" ") ? s2.Substring(0, s2.LastIndexOf(' ')) : s2;
                                        }
                                        p.SigortaEttirenUnvan = p.SigortaEttirenAdi + " " + p.SigortaEttirenSoyadi;

                                        try
                                        {
                                            Branslar.Brans tur = Branslar.branslar.Find(x => x.BransNo == TransferLibrary.Branslar.AlbarakaBrans(p.UrunKodu));
                                            if (tur != null)
                                            {
                                                p.Brans = tur.BransAdi;
                                                p.BransNo = tur.BransNo;
                                            }
                                            else
                                            {
                                                p.BransNo = 19;
                                            }
                                        }
                                        catch { }
                                        p.isAktif = p.BrutPrim >= 0;
                                        try
                                        {
                                            if (string.IsNullOrEmpty(p.ZeyilKodu))
                                            {
                                                p.ZeyilKodu = "0";
                                            }

                                            if (!string.IsNullOrEmpty(p.ZeyilKodu))
                                            {
                                                object[] kk = ZeyilTipi.Zeyil(p.ZeyilKodu.Trim(), "AB");
                                                if (kk[0] != null)
                                                {
                                                    p.ZeyilKodu = kk[0] == null ? "00" : kk[0].ToString();
                                                    if (p1.isAktif == 0 && kk[1] != null)
                                                    {
                                                        p.isAktif = bool.Parse(kk[1].ToString());
                                                    }
                                                }
                                            }
                                        }
                                        catch { }

                                        if (p1.YabanciKimlikNo > 0 && p.TCVergiNo == null & p.SigortaEttirenTCVergi == null)
                                        {
                                            p.TCVergiNo = item[notitle + p1.YabanciKimlikNo].ToString();
                                            p.SigortaEttirenTCVergi = p.TCVergiNo;
                                            p.SKimlikTipi = 2;
                                            p.SEKimlikTipi = 2;
                                        }

                                        p.Taksit = new List<TaksitlerSurregate>();
                                        try
                                        {
                                            if (lheader(item, notitle + p1.TaksitTutari))
                                            {
                                                TaksitlerSurregate t2 = new TaksitlerSurregate();
                                                t2.TaksitNo = 1;
                                                if (lheader(item, notitle + p1.TaksitTarihi))
                                                {
                                                    t2.Tarih = Convert.ToDateTime(item[notitle + p1.TaksitTarihi].ToString().Replace("00:00:00", String.Empty).Replace('/', '.'));
                                                }

                                                if (lheader(item, notitle + p1.TaksitTutari))
                                                {
                                                    t2.Tutar = decimal.Parse(item[notitle + p1.TaksitTutari].ToString().Replace('.', ','));
                                                }

                                                if (p.BrutPrim < 0 & t2.Tutar > 0)
                                                {
                                                    t2.Tutar = t2.Tutar * -1;
                                                }

                                                t2.OdenenTutar = 0;
                                                t2.SanalPos = p.SanalPos;
                                                t2.isSirket = true;
                                                p.Taksit.Add(t2);
                                            }
                                        }
                                        catch { }

                                        p.DisAcente = isDisAcente;
                                        lgz.Add(p);
                                        IsTransfer++;
                                        barDurum.Durum++;
                                    }
                                    else if (policeVar)
                                    {
                                        IsKayitli++;
                                        barDurum.Durum++;
                                    }

                                    IsOkunan++;
                                    barDurum.Durum++;
                                }
                                else if (polNo != string.Empty && !policeVar)
                                {
                                    if (lheader(item, notitle + p1.TaksitTarihi))
                                    {
                                        if (lheader(item, notitle + p1.TaksitTutari))
                                        {
                                            try
                                            {
                                                p = lgz.Where(pl => pl.PoliceNo == polNo && pl.ZeyilNo == zylNo && pl.YenilemeNo == yenNo).FirstOrDefault();
                                                if (p.Taksit == null)
                                                {
                                                    p.Taksit = new List<TaksitlerSurregate>();
                                                }
                                                TaksitlerSurregate t2 = new TaksitlerSurregate();
                                                t2.TaksitNo = p.Taksit.Count + 1;
                                                if (item[notitle + p1.TaksitTarihi] != null)
                                                {
                                                    t2.Tarih = Convert.ToDateTime(item[notitle + p1.TaksitTarihi].ToString().Replace("00:00:00", String.Empty).Replace('/', '.'));
                                                }

                                                if (item[notitle + p1.TaksitTutari] != null)
                                                {
                                                    t2.Tutar = decimal.Parse(item[notitle + p1.TaksitTutari].ToString().Replace('.', ','));
                                                }

                                                if (p.BrutPrim < 0 & t2.Tutar > 0)
                                                {
                                                    t2.Tutar = t2.Tutar * -1;
                                                }

                                                t2.OdenenTutar = 0;
                                                t2.SanalPos = p.SanalPos;
                                                t2.isSirket = true;
                                                p.Taksit.Add(t2);
                                            }
                                            catch { }
                                        }
                                    }
                                }
                            }
                        }
                        catch
                        {
                            IsHatali++;
                        }
                    }
                }

                if (System.IO.File.Exists(geciciDosya))
                {
                    System.IO.File.Delete(geciciDosya);
                }
            }
            catch (Exception ex)
            {
                log = Durum.Log(5);
                barDurum.Durum++;
                taksit(ex.Message, "Transfer.Exception");
            }
        }

        bool lheader(JToken item, string key)
        {
            if (item != null && key != null && item[key] != null)
            {
                return true;
            }
            else
            {
                return false;
            }
        }

        public string TarihFormatDuzenle(string str, char op = '-')
        {
            string[] strs = new string[3];
            strs = str.Substring(0, 10).Split(op);
            if (strs[2].Length == 1)
            {
                strs[2] = "0" + strs[2];
            }
            if (strs[1].Length == 1)
            {
                strs[1] = "0" + strs[1];
            }
            return strs[2] + "." + strs[1] + "." + strs[0];//2012-10-06
        }
    }
}
