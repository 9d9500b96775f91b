/*
 * Turns XML policy-detail responses into PoliceSurrogate records, collects them in havuz and sends
 * that list to the pool service in one asynchronous call, writing progress rows to the same
 * service's log. PoliceOku handles one response per call, adds one record and advances IsTransfer
 * and barDurum.Durum; Deger and Tutar read each field, so a missing element becomes an empty
 * string or 0. HavuzaGonder sends havuz as it stands when called, so every PoliceOku call has to
 * come first; the outcome arrives later in HavuzEkleSPCompleted. Every service call builds its own
 * client on epPolice and passes perKullanici and perSifre.
 */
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
        /// <summary>
        /// Set from Durum.Log(5) in HavuzEkleSPCompleted when the pool call throws.
        /// </summary>
        public string log = string.Empty;
        /// <summary>
        /// Advanced once per policy read, and once more when the pool call reports saved records or
        /// throws.
        /// </summary>
        public tbar.BarDurum barDurum = new tbar.BarDurum();
        public string proxy = string.Empty;
        public bool isProxy;
        public string kullaniciAdi = string.Empty;
        public string kullaniciServisAdi = string.Empty;
        public string kullaniciServisSifre = string.Empty;
        public string acenteKodu = string.Empty;
        /// <summary>
        /// IsOkunan is not changed by these methods and only appears in log text; IsTransfer counts
        /// records added to havuz, IsKaydedilen the returned records flagged isKayit.
        /// </summary>
        public int IsOkunan;
        public int IsKayitli;
        public int IsTransfer;
        public int IsKaydedilen;
        public bool dur;
        public bool isKosullu = false;
        /// <summary>
        /// Copied into DisAcente of every record PoliceOku builds.
        /// </summary>
        public bool isDisAcente = false;
        public List<HavuzKontrol> kontrol = new List<HavuzKontrol>();
        /// <summary>
        /// Grows by one per PoliceOku call and is not cleared by these methods, so a second
        /// HavuzaGonder sends the earlier records again.
        /// </summary>
        public List<PoliceSurrogate> havuz = new List<PoliceSurrogate>();
        /// <summary>
        /// Endpoint for every client built here, both the pool call and each log row.
        /// </summary>
        public EndpointAddress epPolice;
        public string perKullanici = string.Empty;
        public string perSifre = string.Empty;
        public int PerID;
        /// <summary>
        /// Sent as FormAdi on each log row; PoliceOku writes its own fixed company name instead.
        /// </summary>
        public string SirketAdi = string.Empty;

        /// <summary>
        /// Servis cevabındaki kaçışlı (escape) XML metnini yeniden XML'e çevirir.
        /// </summary>
        private string Cevirici(string cevap)
        {
            // Text that arrives entity-escaped, such as "&lt;Police&gt;", reads as "<Police>"
            // again.
            return WebUtility.HtmlDecode(cevap);
        }

        /// <summary>
        /// Poliçe alanının değeri; alan yoksa boş metin.
        /// </summary>
        private string Deger(XElement x, string ad)
        {
            // A missing element and an element with no text both give an empty string; Value also
            // joins the text of any child elements.
            if (x.Element(ad) == null)
                return string.Empty;
            return x.Element(ad).Value;
        }

        /// <summary>
        /// Poliçe alanındaki tutar; alan yoksa 0.
        /// </summary>
        private decimal Tutar(XElement x, string ad)
        {
            // An empty or missing field counts as 0 rather than failing the parse.
            if (Deger(x, ad) == string.Empty)
                return 0;
            // Dots become commas before a culture-dependent decimal.Parse, so "1250.75" reads as
            // 1250.75 under a culture whose decimal separator is a comma, such as Turkish;
            // non-numeric text throws FormatException.
            return decimal.Parse(Deger(x, ad).Replace('.', ','));
        }

        /// <summary>
        /// Poliçe detay cevabındaki poliçeyi okuyup havuza ekler.
        /// </summary>
        private void PoliceOku(string cevap)
        {
            // Only the first Police element is cut out, so surrounding text never reaches the
            // parser: for "<r><Police>..</Police></r>" ilk is 3 and son points just past the
            // closing tag. If either tag is absent the range is invalid and Substring or Parse
            // throws, and no record is added.
            int ilk = cevap.IndexOf("<Police>");
            int son = cevap.IndexOf("</Police>") + "</Police>".Length;
            XElement x = XDocument.Parse(cevap.Substring(ilk, son - ilk)).Root;

            PoliceSurrogate police = new PoliceSurrogate();
            // Company name and code are fixed; the code also keys the branch lookup below and
            // matches TabloAdi in LogYaz.
            police.SirketAdi = "Anadolu Sigorta";
            police.SirketKodu = "0010";
            police.AcenteNo = Deger(x, "AcenteNo");
            police.PoliceNo = Deger(x, "PoliceNo");
            police.ZeyilNo = Deger(x, "ZeyilNo");
            police.YenilemeNo = Deger(x, "YenilemeNo");
            police.ZeyilKodu = "0";
            police.UrunKodu = Deger(x, "AcenteBransKodu");
            police.UrunAdi = Deger(x, "UrunAdi");
            // DateTime.Parse uses the current culture; an absent date arrives as an empty string,
            // which throws FormatException and loses the whole policy.
            police.TanzimTarihi = DateTime.Parse(Deger(x, "TanzimTarihi"));
            police.BaslangicTarihi = DateTime.Parse(Deger(x, "BaslangicTarihi"));
            police.BitisTarihi = DateTime.Parse(Deger(x, "BitisTarihi"));
            // Month and year come from the issue date, not the start date.
            police.Ay = police.TanzimTarihi.Month;
            police.Yil = police.TanzimTarihi.Year;
            police.NetPrim = Tutar(x, "NetPrim");
            // Every amount is taken as TL at rate 1, so each TL field equals its source amount.
            police.NetPrimTL = police.NetPrim;
            police.BrutPrim = Tutar(x, "BrutPrim");
            police.BrutPrimTL = police.BrutPrim;
            police.Komisyon = Tutar(x, "Komisyon");
            police.KomisyonTL = police.Komisyon;
            police.GiderVergisi = Tutar(x, "GiderVergisi");
            police.GiderVergisiTL = police.GiderVergisi;
            police.DovizTipi = "TL";
            police.Kur = 1f;
            // Only a negative gross premium marks the record inactive: -150 gives false, 0 gives
            // true.
            police.isAktif = police.BrutPrim >= 0;
            police.isPolice = false;
            police.DisAcente = isDisAcente;

            // Each SigortaEttiren field copies the matching Sigortali one, so both parties hold
            // the same person.
            police.TCVergiNo = Deger(x, "KimlikNo");
            police.SigortaEttirenTCVergi = police.TCVergiNo;
            // An 11-character id gives BelgeTip.T; any other length, including an empty id, gives
            // BelgeTip.V.
            police.SKimlikTipi = police.TCVergiNo.Length == 11 ? (int)BelgeTip.T : (int)BelgeTip.V;
            police.SEKimlikTipi = police.SKimlikTipi;
            police.SigortaliAdi = Deger(x, "Adi");
            police.SigortaEttirenAdi = police.SigortaliAdi;
            police.SigortaliSoyadi = Deger(x, "Soyadi");
            police.SigortaEttirenSoyadi = police.SigortaliSoyadi;
            // Trim drops the joining space when one part is empty: Adi "ABC" with no Soyadi gives
            // "ABC".
            police.SigortaliUnvan = (police.SigortaliAdi + " " + police.SigortaliSoyadi).Trim();
            police.SigortaEttirenUnvan = police.SigortaliUnvan;
            police.RizikoAdres = Deger(x, "RizikoAdresi");
            police.SigortaliAdres = police.RizikoAdres;
            police.SigortaEttirenAdresi = police.RizikoAdres;
            police.SigortaliIlAdi = Deger(x, "IlAdi");
            police.SigortaEttirenIlAdi = police.SigortaliIlAdi;
            police.SigortaliIlceAdi = Deger(x, "IlceAdi");
            police.SigortaEttirenIlceAdi = police.SigortaliIlceAdi;
            police.Plaka = Deger(x, "Plaka");

            police.Taksit = new List<TaksitlerSurregate>();
            // Taksit elements are taken at any depth in document order and numbered 1, 2, 3 from
            // the list's current count; amounts get the same dot-to-comma step as Tutar, and a
            // Taksit without Tarih or Tutar throws NullReferenceException.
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

            // Matched on company code and product code; with no match BransNo falls back to 19 and
            // Brans stays null.
            Branslar.Brans brans = Branslar.branslar.Find(b => b.SirketKodu == police.SirketKodu && b.UrunKodu == police.UrunKodu);
            police.BransNo = brans == null ? 19 : brans.BransNo;
            police.Brans = brans == null ? null : brans.BransAdi;

            // Counters move only after the record is added, so a policy that threw above is
            // counted nowhere.
            havuz.Add(police);
            IsTransfer++;
            barDurum.Durum++;
        }

        /// <summary>
        /// Okunan poliçeleri havuza gönderir.
        /// </summary>
        private void HavuzaGonder()
        {
            LogYaz(IsOkunan + " kayıt okundu. " + IsTransfer + " kaydı transfer tablolarına gönderiyor...", string.Empty);
            PoliceServiceClient svcClient = new PoliceServiceClient("BasicHttpBinding_PoliceService", epPolice);
            // The handler is attached before the call starts; HavuzaGonder returns at once and the
            // result is handled only in HavuzEkleSPCompleted.
            svcClient.HavuzEkleSPCompleted += HavuzEkleSPCompleted;
            svcClient.HavuzEkleSPAsync(perKullanici, perSifre, havuz);
        }

        private void HavuzEkleSPCompleted(object sender, HavuzEkleSPCompletedEventArgs e)
        {
            try
            {
                // e.Result throws when the call failed, so transport and service errors land in
                // the catch; a null list also throws there, at Any.
                List<PoliceSurrogate> sonuc = e.Result;
                // With at least one isKayit record, their count is added and the progress bar
                // advances once.
                if (sonuc.Any(p => p.isKayit))
                {
                    IsKaydedilen += sonuc.Count(p => p.isKayit);
                    barDurum.Durum++;
                    LogYaz(IsOkunan + " kayıt okundu. " + IsKaydedilen + " kaydı transfer tablolarına kaydetti...", string.Empty);
                }
                else if (sonuc.Count > 0)
                {
                    // Records came back but none was saved: only a log row is written and barDurum
                    // does not move. An empty result writes nothing.
                    LogYaz(IsOkunan + " kayıt okundu. " + sonuc.Count + " kaydı transfer tablolarına kaydedemedi...", "Poliçe bilgilerinde hata var.");
                }
            }
            catch (Exception ex)
            {
                log = Durum.Log(5);
                barDurum.Durum++;
                LogYaz(ex.Message, "Servis hatası.");
            }
        }

        /// <summary>
        /// Havuz servisine bir log satırı yazar.
        /// </summary>
        private void LogYaz(string aciklama, string tanim)
        {
            // Each row is stamped with the fixed company code as TabloAdi, SirketAdi, local time
            // and PerID.
            PoliceLogSurregate plg = new PoliceLogSurregate();
            plg.TabloAdi = "0010";
            plg.FormAdi = SirketAdi;
            plg.IslemTarihi = DateTime.Now;
            plg.LogIslemTipiNo = PoliceLogIslemTipi.Transfer;
            plg.LogAciklama = aciklama;
            plg.LogTanim = tanim;
            plg.PerID = PerID;
            // A fresh client per row with no completed handler, so the outcome of the log call is
            // not observed.
            PoliceServiceClient svcClient = new PoliceServiceClient("BasicHttpBinding_PoliceService", epPolice);
            svcClient.PoliceLogEkleAsync(perKullanici, perSifre, plg);
        }
    }
}
