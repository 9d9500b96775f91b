/*
 * Imports a policy sheet exported as an Excel workbook and sends the new rows to a remote policy
 * pool service. TransferAl reads the header row first to find which column holds each field, then
 * turns every later row into a PoliceSurrogate, skipping policy numbers already in KontrolList.
 * Accepted rows build up in a private list that is passed to HavuzaGonder, which starts an
 * asynchronous WCF call. HavuzEkleSPTamamlandi later updates the saved-count from the service
 * reply. The public counters and barDurum are shared state: a caller or UI can read them as the
 * import runs.
 */
using ExcelDataReader;
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.ServiceModel;
using TransferLibrary.ServicePolice;
using tbar;

namespace TransferLibrary
{
    public class tGnc
    {
        /// <summary>
        /// Progress counter. Each header-less data row, the end of reading and some service
        /// outcomes add one to Durum.
        /// </summary>
        public BarDurum barDurum = new BarDurum();
        public bool dur = false;
        public bool SanalPos;
        public List<PoliceSurrogate> police = new List<PoliceSurrogate>();
        /// <summary>
        /// Policies already known to the pool. The caller must fill it before TransferAl; matching
        /// rows are counted in IsKayitli instead of being imported.
        /// </summary>
        public List<HavuzKontrol> KontrolList = new List<HavuzKontrol>();
        /// <summary>
        /// Grows across calls and is never cleared here, so a second TransferAl on the same
        /// instance returns and sends earlier rows again.
        /// </summary>
        private List<PoliceSurrogate> aktarilanlar = new List<PoliceSurrogate>();
        public string log = string.Empty;

        /// <summary>
        /// Data rows reported by the reader, i.e. RowCount minus the header row.
        /// </summary>
        public int IsOkunan;
        public int IsTransfer;
        public string kullaniciAdi = string.Empty;
        public string sifre = string.Empty;
        public string proxy = string.Empty;
        public bool isProxy;
        public int Limit;

        public string perKullanici = string.Empty;
        public string perSifre = string.Empty;
        public string SirketAdi = string.Empty;
        public string dosyaYolu = string.Empty;
        public string WSKullanici = string.Empty;
        public string WSSifre = string.Empty;
        public string acenteKodu = string.Empty;
        public TimeSpan Fark;
        public bool isKosullu;
        /// <summary>
        /// Raised only in the service completion handler, so it can still be zero when TransferAl
        /// returns.
        /// </summary>
        public int IsKaydedilen;
        public int PerID;
        public int SirketSifre;
        public int IsKayitli;
        public int IsHatali;
        public bool isDisAcente;
        public DateTime baslangicTarihi, bitisTarihi;
        /// <summary>
        /// Address used for both the pool call and the log call; it must be set before TransferAl
        /// sends anything.
        /// </summary>
        public EndpointAddress epPolice;

        /// <summary>
        /// Reads the workbook at dosyaYolu, fills aktarilanlar and starts the pool upload when at
        /// least one row was accepted. Any row that throws is counted in IsHatali and skipped, so
        /// one bad cell never stops the import.
        /// </summary>
        public List<PoliceSurrogate> TransferAl()
        {
            PoliceSurrogate police;

            using (FileStream stream = File.Open(dosyaYolu, FileMode.Open, FileAccess.Read))
            {
                FileInfo fi = new FileInfo(dosyaYolu);

                IExcelDataReader excelReader;
                // The extension check is case-sensitive, so a name ending in ".XLSX" reaches the
                // throw.
                if (fi.Extension.Equals(".xls"))
                {
                    excelReader = ExcelReaderFactory.CreateBinaryReader(stream);
                }
                else if (fi.Extension.Equals(".xlsx"))
                {
                    excelReader = ExcelReaderFactory.CreateOpenXmlReader(stream);
                }
                else
                {
                    throw new Exception("Dosya Tipi Xls veya Xlsx Olmalıdır !!");
                }
                excelReader = ExcelReaderFactory.CreateReader(stream);
                try
                {

                    int i = 0;
                    // Header row excluded: a sheet of 101 rows reports 100 read.
                    IsOkunan = excelReader.RowCount - 1;
                    int FieldCount = excelReader.FieldCount;
                    PoliceBaslik h = new PoliceBaslik();

                    while (excelReader.Read())
                    {
                        police = new PoliceSurrogate();
                        try
                        {


                            // Row i of the first sheet is read from the data set rather than from
                            // the reader's current record, so i must stay in step with Read calls.
                            DataSet dsResult = excelReader.AsDataSet();
                            var row = dsResult.Tables[0].Rows[i].ItemArray;

                            // Row 0 is treated as the header. It only fills the column map h and
                            // never produces a policy.
                            if (i == 0)
                            {

                                //Başlıklara göre diziyi otamatik dizelim
                                for (int j = 0; j < FieldCount; j++)
                                {
                                    if (row[j] != null)
                                    {
                                        // Matching is exact after trimming, including case and the
                                        // dotted capital İ, so a header spelled any other way
                                        // leaves that field unmapped.
                                        switch (row[j].ToString().Trim())
                                        {
                                            case "POLİÇE NO":
                                                h.PoliceNo = j;
                                                break;
                                            case "TANZİM TARİHİ":
                                                h.TanzimTarihi = j;
                                                break;
                                            case "BAŞLANGIÇ TARİHİ":
                                                h.BaslangicTarihi = j;
                                                break;
                                            case "BİTİŞ TARİHİ":
                                                h.BitisTarihi = j;
                                                break;
                                            case "BRANŞ ADI":
                                                h.UrunAdi = j;
                                                break;
                                            case "Müşteri(Ticari) TCKN/VKN":
                                                h.TCKimlikNo = j;
                                                break;
                                            case "MÜŞTERİ(TİCARİ) AD-SOYAD/ÜNVAN":
                                                h.SigortaEttirenUnvan = j;
                                                break;
                                            case "PLAKA":
                                                h.Plaka = j;
                                                break;
                                            case "AÇIKLAMA":
                                                h.AracMarkasi = j;
                                                break;
                                            case "MODEL":
                                                h.AracMarkaTipi = j;
                                                break;
                                            case "MODEL YILI":
                                                h.AracModelYili = j;
                                                break;
                                            case "NET PRİM":
                                                h.NetPrim = j;
                                                break;
                                            case "BRÜT PRİM":
                                                h.BrutPrim = j;
                                                break;
                                            case "KOMİSYON TUTARI":
                                                h.Komisyon = j;
                                                break;
                                            default:
                                                break;
                                        }
                                    }
                                }


                            }
                            else
                            {

                                // Rows with an empty first cell are skipped without touching any
                                // counter, not even IsHatali.
                                if (row[0] != null)
                                {
                                    //Mükerer Kontrol
                                    if (!KontrolList.Exists(x => x.PoliceNo == row[h.PoliceNo].ToString().ToUpper().Trim()))
                                    {

                                        police.SirketAdi = "SOMPO JAPAN SİGORTA ANONİM ŞİRKETİ";
                                        police.SirketKodu = "SJS_KDRP";
                                        police.AcenteNo = acenteKodu;
                                        police.KayitTarihi = DateTime.Now;

                                        // Only the duplicate check above upper-cases and trims the
                                        // number; the stored PoliceNo keeps the cell text as read.
                                        police.PoliceNo = row[h.PoliceNo].ToString();
                                        police.ZeyilNo = "_";
                                        police.YenilemeNo = "_";
                                        police.ZeyilKodu = "_";

                                        police.UrunKodu = "_";
                                        police.UrunAdi = row[h.UrunAdi].ToString();

                                        police.BransNo = 16;
                                        police.Brans = "Trafik";

                                        // Only the first ten characters are parsed, as
                                        // day-month-year with dashes, so any trailing time part is
                                        // ignored. Text shorter than ten characters throws, and
                                        // the row is counted as faulty.
                                        police.TanzimTarihi = DateTime.ParseExact(row[h.TanzimTarihi].ToString().Substring(0, 10), "dd-MM-yyyy", null);
                                        police.BaslangicTarihi = DateTime.ParseExact(row[h.BaslangicTarihi].ToString().Substring(0, 10), "dd-MM-yyyy", null);
                                        police.BitisTarihi = DateTime.ParseExact(row[h.BitisTarihi].ToString().Substring(0, 10), "dd-MM-yyyy", null);

                                        police.SigortaEttirenTCVergi = row[h.TCKimlikNo].ToString();
                                        police.SigortaEttirenUnvan = row[h.SigortaEttirenUnvan].ToString();
                                        // An 11-character number is taken as a personal ID (T),
                                        // any other length as a tax number (V).
                                        police.SEKimlikTipi = police.SigortaEttirenTCVergi.Length == 11 ? (int)BelgeTip.T : (int)BelgeTip.V;

                                        //Sigorta Ettiren
                                        police.SigortaEttirenSoyadi = police.SigortaEttirenUnvan.Contains(" ") ? police.SigortaEttirenUnvan.Substring(police.SigortaEttirenUnvan.LastIndexOf(' '), police.SigortaEttirenUnvan.Length - police.SigortaEttirenUnvan.LastIndexOf(' ')).Trim() : string.Empty;
                                        // The name splits at its last space: "A B C" gives first
                                        // name "A B" and surname "C". A name with no space becomes
                                        // the whole first name with an empty surname.
                                        police.SigortaEttirenAdi = police.SigortaEttirenUnvan.Contains(" ") ? police.SigortaEttirenUnvan.Substring(0, police.SigortaEttirenUnvan.LastIndexOf(' ')) : police.SigortaEttirenUnvan;

                                        //Sigorta Alan
                                        police.SigortaliUnvan = police.SigortaEttirenUnvan;
                                        police.SigortaliSoyadi = police.SigortaEttirenSoyadi;
                                        police.SigortaliAdi = police.SigortaEttirenAdi;

                                        police.TCVergiNo = police.SigortaEttirenTCVergi;
                                        police.SKimlikTipi = police.SEKimlikTipi;

                                        //Ödediği Tutar
                                        if (h.NetPrim > 0)
                                        {
                                            // Premium columns are read only when their index is
                                            // above zero, so a premium column placed first in the
                                            // sheet is not read here. "TL" is stripped before
                                            // parsing in the current culture: "150 TL" becomes
                                            // "150 ", which parses as 150.
                                            police.NetPrim = decimal.Parse(row[h.NetPrim].ToString().Replace("TL", string.Empty));
                                        }
                                        if (h.BrutPrim > 0)
                                        {
                                            police.BrutPrim = decimal.Parse(row[h.BrutPrim].ToString().Replace("TL", string.Empty));
                                        }
                                        if (h.Komisyon > 0)
                                        {
                                            police.Komisyon = decimal.Parse(row[h.Komisyon].ToString().Replace("TL", string.Empty));
                                        }

                                        police.NetPrimTL = police.NetPrim;
                                        police.BrutPrimTL = police.BrutPrim;
                                        police.KomisyonTL = police.Komisyon;

                                        police.SanalPos = this.SanalPos;
                                        police.Kur = 1f;
                                        police.DovizTipi = "TL";
                                        police.Ay = police.TanzimTarihi.Month;
                                        police.Yil = police.TanzimTarihi.Year;
                                        // A row with no positive net premium is imported but
                                        // flagged inactive.
                                        police.isAktif = police.NetPrim > 0;
                                        police.isPolice = false;

                                        police.Plaka = row[h.Plaka].ToString();
                                        police.Arac = new AracSurregate();
                                        police.Arac.Plaka = police.Plaka;
                                        police.Arac.Marka = police.AracMarkasi = row[h.AracMarkasi].ToString();
                                        police.Arac.MarkaTip = police.AracMarkaTipi = row[h.AracMarkaTipi].ToString();
                                        police.Arac.ModelYili = police.AracModelYili = row[h.AracModelYili].ToString();

                                        police.Taksit = new List<TaksitlerSurregate>();
                                        // The whole gross premium becomes one unpaid installment,
                                        // due on the start date.
                                        TaksitlerSurregate taksit = new TaksitlerSurregate();
                                        taksit.TaksitNo = 1;
                                        taksit.Tarih = police.BaslangicTarihi;
                                        taksit.Tutar = police.BrutPrim;
                                        taksit.OdenenTutar = 0;
                                        taksit.isSirket = true;
                                        police.Taksit.Add(taksit);

                                        police.DisAcente = isDisAcente;

                                        aktarilanlar.Add(police);

                                        IsTransfer++;
                                        // A transferred row advances the progress counter twice,
                                        // here and again below, while a row already in the pool
                                        // advances it once.
                                        barDurum.Durum++;

                                    }
                                    else
                                    {
                                        IsKayitli++;
                                    }
                                    barDurum.Durum++;
                                }
                            }
                        }
                        catch (Exception)
                        {
                            // Any failure in the row, such as a missing column, a bad date or an
                            // unparsable amount, lands here and the loop moves on.
                            IsHatali++;
                        }
                        i++;
                        // Stops once i passes the last row index the reader reported.
                        if (excelReader.RowCount <= i) break;
                    }

                }
                catch (Exception) { throw; }
                // The log text is replaced after reading, before any service reply arrives.
                this.log = Durum.Log(10);
                barDurum.Durum++;
                // The upload is only started here. The list is returned at once, before the
                // service has answered.
                if (aktarilanlar.Count > 0) HavuzaGonder();
                return aktarilanlar;
            }
        }
        /// <summary>
        /// Logs the read and transfer counts, then sends every accepted policy in one asynchronous
        /// pool call. A fresh client is created for each call, and completion is handled by
        /// HavuzEkleSPTamamlandi.
        /// </summary>
        private void HavuzaGonder()
        {
            LogEkle(IsOkunan + " Okunan-" + IsTransfer + " Transfer", string.Empty);
            PoliceServiceClient PoliceService = new PoliceServiceClient("BasicHttpBinding_PoliceService", epPolice);
            PoliceService.HavuzEkleSPCompleted += HavuzEkleSPTamamlandi;
            PoliceService.HavuzEkleSPAsync(perKullanici, perSifre, aktarilanlar);
        }
        /// <summary>
        /// Runs when the pool call ends. Reading e.Result rethrows any failure of the asynchronous
        /// call, which the catch turns into a "Servis hatası." log entry.
        /// </summary>
        private void HavuzEkleSPTamamlandi(object sender, ServicePolice.HavuzEkleSPCompletedEventArgs e)
        {
            try
            {
                var result = e.Result;
                if (result.Count() > 0)
                {
                    // Counts entries whose message equals the accepted-message text exactly and
                    // adds them to IsKaydedilen.
                    if (result.Where(x => x.PoliceKayitMesaj == "POLİÇE HAVUZA GİRİŞ YAPILDI").Count() > 0)
                    {
                        IsKaydedilen += result.Where(x => x.PoliceKayitMesaj == "POLİÇE HAVUZA GİRİŞ YAPILDI").Count();
                        barDurum.Durum++;
                        LogEkle(IsOkunan + " Okunan-" + IsKaydedilen + " Aktarıldı", string.Empty);
                    }
                    else if (result.Where(x => x.PoliceKayitMesaj == "POLİÇE MÜKERRER, HAVUZA GİRMEDİ").Count() > 0)
                    {
                        LogEkle(IsKaydedilen + " Aktarıldı-" + result.Where(x => x.PoliceKayitMesaj == "POLİÇE MÜKERRER, HAVUZA GİRMEDİ").Count() + " Atlandı", "Mükerer Poliçe");
                    }
                }
            }
            catch (Exception ex)
            {
                log = Durum.Log(5);
                barDurum.Durum++;
                LogEkle(ex.Message, "Servis hatası.");
            }
        }
        /// <summary>
        /// Sends one transfer log record, with a free-text description and a short label, through a
        /// new service client. The call is asynchronous with no completion handler, so its outcome
        /// is never checked.
        /// </summary>
        private void LogEkle(string aciklama, string tanim)
        {
            PoliceLogSurregate log = new PoliceLogSurregate();
            // Uses the same code that is stamped on every imported policy as SirketKodu.
            log.TabloAdi = "SJS_KDRP";
            log.FormAdi = SirketAdi;
            log.IslemTarihi = DateTime.Now;
                        log.LogIslemTipiNo = PoliceLogIslemTipi.Transfer; 
            log.LogAciklama = aciklama;
            log.LogTanim = tanim;
            log.PerID = PerID;
            PoliceServiceClient PoliceService = new PoliceServiceClient("BasicHttpBinding_PoliceService", epPolice);
            PoliceService.PoliceLogEkleAsync(perKullanici, perSifre, log);
        }
    }
}
