using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.ServiceModel;
using System.Xml.Linq;
using TransferLibrary.ServicePolice;

namespace TransferLibrary
{
    public partial class tAnadolu
    {
        public DateTime t1, t2;
        public string baslamaTarihi = string.Empty;
        public string bitisTarihi = string.Empty;
        public string log = string.Empty;
        public tbar.BarDurum barDurum = new tbar.BarDurum();
        public string proxy = string.Empty;
        public bool isProxy;
        public string kullaniciAdi = string.Empty;
        public string kullaniciServisAdi = string.Empty;
        public string kullaniciServisSifre = string.Empty;
        public string acenteKodu = string.Empty;
        public int IsOkunan;
        public int IsKayitli;
        public int IsTransfer;
        public int IsKaydedilen;
        public bool dur;
        public bool isKosullu = false;
        public bool isDisAcente = false;
        public List<HavuzKontrol> kontrol = new List<HavuzKontrol>();
        public List<PoliceSurrogate> havuz = new List<PoliceSurrogate>();
        public EndpointAddress epPolice;
        public string perKullanici = string.Empty;
        public string perSifre = string.Empty;
        public int PerID;
        public string SirketAdi = string.Empty;

        /// <summary>
        /// Servis cevabındaki kaçışlı (escape) XML metnini yeniden XML'e çevirir.
        /// </summary>
        private string Cevirici(string cevap)
        {
            return WebUtility.HtmlDecode(cevap);
        }

        /// <summary>
        /// Poliçe detay cevabındaki poliçeyi okuyup havuza ekler.
        /// </summary>
        private void ixu(string cevap)
        {
            int ilk = cevap.IndexOf("<Police>");
            int son = cevap.IndexOf("</Police>") + "</Police>".Length;
            XElement x = XDocument.Parse(cevap.Substring(ilk, son - ilk)).Root;
            string Deger(string ad) => x.Element(ad) == null ? string.Empty : x.Element(ad).Value;
            decimal Tutar(string ad) => Deger(ad) == string.Empty ? 0 : decimal.Parse(Deger(ad).Replace('.', ','));

            PoliceSurrogate police = new PoliceSurrogate();
            police.SirketAdi = "Anadolu Sigorta";
            police.SirketKodu = "0010";
            police.AcenteNo = Deger("AcenteNo");
            police.PoliceNo = Deger("PoliceNo");
            police.ZeyilNo = Deger("ZeyilNo");
            police.YenilemeNo = Deger("YenilemeNo");
            police.ZeyilKodu = "0";
            police.UrunKodu = Deger("AcenteBransKodu");
            police.UrunAdi = Deger("UrunAdi");
            police.TanzimTarihi = DateTime.Parse(Deger("TanzimTarihi"));
            police.BaslangicTarihi = DateTime.Parse(Deger("BaslangicTarihi"));
            police.BitisTarihi = DateTime.Parse(Deger("BitisTarihi"));
            police.Ay = police.TanzimTarihi.Month;
            police.Yil = police.TanzimTarihi.Year;
            police.NetPrim = police.NetPrimTL = Tutar("NetPrim");
            police.BrutPrim = police.BrutPrimTL = Tutar("BrutPrim");
            police.Komisyon = police.KomisyonTL = Tutar("Komisyon");
            police.GiderVergisi = police.GiderVergisiTL = Tutar("GiderVergisi");
            police.DovizTipi = "TL";
            police.Kur = 1f;
            police.isAktif = police.BrutPrim >= 0;
            police.isPolice = false;
            police.DisAcente = isDisAcente;

            police.TCVergiNo = police.SigortaEttirenTCVergi = Deger("KimlikNo");
            police.SKimlikTipi = police.SEKimlikTipi = police.TCVergiNo.Length == 11 ? 0 : 1;
            police.SigortaliAdi = police.SigortaEttirenAdi = Deger("Adi");
            police.SigortaliSoyadi = police.SigortaEttirenSoyadi = Deger("Soyadi");
            police.SigortaliUnvan = police.SigortaEttirenUnvan = (police.SigortaliAdi + " " + police.SigortaliSoyadi).Trim();
            police.RizikoAdres = police.SigortaliAdres = police.SigortaEttirenAdresi = Deger("RizikoAdresi");
            police.SigortaliIlAdi = police.SigortaEttirenIlAdi = Deger("IlAdi");
            police.SigortaliIlceAdi = police.SigortaEttirenIlceAdi = Deger("IlceAdi");
            police.Plaka = Deger("Plaka");

            police.Taksit = new List<TaksitlerSurregate>();
            foreach (XElement t in x.Descendants("Taksit"))
            {
                police.Taksit.Add(new TaksitlerSurregate
                {
                    TaksitNo = police.Taksit.Count + 1,
                    Tarih = DateTime.Parse(t.Element("Tarih").Value),
                    Tutar = decimal.Parse(t.Element("Tutar").Value.Replace('.', ',')),
                    OdenenTutar = 0,
                    isSirket = true
                });
            }

            Branslar.Brans brans = Branslar.branslar.Find(b => b.SirketKodu == police.SirketKodu && b.UrunKodu == police.UrunKodu);
            police.BransNo = brans == null ? 19 : brans.BransNo;
            police.Brans = brans == null ? null : brans.BransAdi;

            havuz.Add(police);
            IsTransfer++;
            barDurum.Durum++;
        }

        /// <summary>
        /// Okunan poliçeleri havuza gönderir.
        /// </summary>
        private void ixt()
        {
            ixt(IsOkunan + " kayıt okundu. " + IsTransfer + " kaydı transfer tablolarına gönderiyor...", string.Empty);
            PoliceServiceClient svcClient = new PoliceServiceClient("BasicHttpBinding_PoliceService", epPolice);
            svcClient.HavuzEkleSPCompleted += HavuzEkleSPCompleted;
            svcClient.HavuzEkleSPAsync(perKullanici, perSifre, havuz);
        }

        private void HavuzEkleSPCompleted(object sender, HavuzEkleSPCompletedEventArgs e)
        {
            try
            {
                List<PoliceSurrogate> sonuc = e.Result;
                if (sonuc.Any(p => p.isKayit))
                {
                    IsKaydedilen += sonuc.Count(p => p.isKayit);
                    barDurum.Durum++;
                    ixt(IsOkunan + " kayıt okundu. " + IsKaydedilen + " kaydı transfer tablolarına kaydetti...", string.Empty);
                }
                else if (sonuc.Count > 0)
                {
                    ixt(IsOkunan + " kayıt okundu. " + sonuc.Count + " kaydı transfer tablolarına kaydedemedi...", "Poliçe bilgilerinde hata var.");
                }
            }
            catch
            { }
        }

        /// <summary>
        /// Havuz servisine bir log satırı yazar.
        /// </summary>
        private void ixt(string aciklama, string tanim)
        {
            PoliceLogSurregate plg = new PoliceLogSurregate();
            plg.TabloAdi = "0010";
            plg.FormAdi = SirketAdi;
            plg.IslemTarihi = DateTime.Now;
            plg.LogIslemTipiNo = PoliceLogIslemTipi.Transfer;
            plg.LogAciklama = aciklama;
            plg.LogTanim = tanim;
            plg.PerID = PerID;
            PoliceServiceClient svcClient = new PoliceServiceClient("BasicHttpBinding_PoliceService", epPolice);
            svcClient.PoliceLogEkleAsync(perKullanici, perSifre, plg);
        }
    }
}
