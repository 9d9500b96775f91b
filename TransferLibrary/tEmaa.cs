/*
 * Imports policy rows for company code AB from either an Excel workbook (excelOku) or a JSON grid
 * (jsonOku), turns each row into a PoliceSurrogate and posts the collected list to the policy
 * service. Both readers first map header names to column positions in a PoliceBaslik, then read
 * data rows through that map. They skip policies already listed in kontrol and attach extra
 * installment rows to the most recent policy read. Results build up in havuzListesi and the Is*
 * counters, which Transfer and the async completion handler share. epPolice and the per*
 * credentials must be set before Transfer, because every log entry and the final send go through
 * that endpoint.
 */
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
    /// <summary>
    /// Holds the settings and results of one transfer session. Nothing shown resets havuzListesi or
    /// the counters, so a second read or Transfer on the same instance adds to the earlier results.
    /// </summary>
    public class tEmaa
    {
        /// <summary>
        /// When true, jsonOku marks every policy it adds, and that policy's first installment, as
        /// virtual POS regardless of the SANAL_POS column; excelOku does not look at this flag.
        /// </summary>
        public bool SanalPos = false;
        /// <summary>
        /// Holds the latest status text from Durum.Log; Transfer and the error paths overwrite it,
        /// and Transfer's catch also sends it to LogYaz.
        /// </summary>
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
        /// <summary>
        /// Path of the Excel file; Transfer calls excelOku only when this is non-empty, and
        /// excelOku picks the reader type from the path text.
        /// </summary>
        public string Dosya          = string.Empty;
        string policesno             = string.Empty;
        public string Folder         = string.Empty;
        string filtre                = "*.*";

        public bool dur              = false;
        public bool isProxy          = false;
        /// <summary>
        /// Copied into DisAcente of every policy either reader adds to the pool.
        /// </summary>
        public bool isDisAcente      = false;
        public int  SirketSifre      = 0;
        public bool isFolder         = false;
        /// <summary>
        /// Count of policy rows read. excelOku counts a row only when the insured-name column is
        /// mapped and its cell is non-empty; jsonOku counts every policy row, new or already
        /// recorded.
        /// </summary>
        public int  IsOkunan         = 0;
        /// <summary>
        /// Count of policies actually added to havuzListesi by either reader.
        /// </summary>
        public int  IsTransfer       = 0;
        public int Limit             = 0;
        public TimeSpan Fark         = new TimeSpan();
        /// <summary>
        /// Grows in the completion handler by the number of returned items whose YenilemeNo is "1".
        /// </summary>
        public int  IsKaydedilen     = 0;
        /// <summary>
        /// Endpoint for every PoliceServiceClient created here, used together with the
        /// "BasicHttpBinding_PoliceService" configuration name; it must be set before any logging
        /// or sending happens.
        /// </summary>
        public EndpointAddress epPolice;
        /// <summary>
        /// perKullanici and perSifre are passed with every service call, and PerID is stamped on
        /// each log record.
        /// </summary>
        public string perKullanici   = string.Empty;
        public string perSifre       = string.Empty;
        public int  PerID            = 0;
        /// <summary>
        /// Count of rows skipped because kontrol already holds the same policy, endorsement and
        /// renewal numbers.
        /// </summary>
        public int  IsKayitli        = 0;
        /// <summary>
        /// Count of rows whose processing threw; such a row is not added to the pool.
        /// </summary>
        public int IsHatali          = 0;
        /// <summary>
        /// Written into FormAdi of each log record.
        /// </summary>
        public string SirketAdi      = string.Empty;
        public string cappaTxt        = string.Empty;
        string ozelDosya              = string.Empty;
        string geciciDosya            = string.Empty;
        /// <summary>
        /// Progress counter bumped at many steps, sometimes more than once per row, so its value is
        /// not a row count.
        /// </summary>
        public BarDurum barDurum      = new BarDurum();
        public bool isKosullu         = false;
        /// <summary>
        /// Agency code used by excelOku when the sheet has no ACENTE_NO column mapped to a position
        /// above 0; jsonOku does not use it.
        /// </summary>
        public string acentekodu      = String.Empty;

        /// <summary>
        /// Policies already recorded; a row matching one on PoliceNo, ZeyilNo and YenilemeNo
        /// together, compared as exact strings, is skipped and counted in IsKayitli.
        /// </summary>
        public List<HavuzKontrol> kontrol = new List<HavuzKontrol>();
        /// <summary>
        /// Pool of new policies built by the readers, returned by Transfer and sent to HavuzEkleSP.
        /// Installment-only rows also search it to find the policy they belong to.
        /// </summary>
        List<PoliceSurrogate> havuzListesi = new List<PoliceSurrogate>();
        public List<PoliceSurrogate> police = new List<PoliceSurrogate>();
        public List<PoliceEklerSurregate> ekler = new List<PoliceEklerSurregate>();
        public List<CookieBilgisi> kukiler = new List<CookieBilgisi>();
        PoliceSurrogate p = new PoliceSurrogate();
        CultureInfo culture = new CultureInfo("en-US");

        /// <summary>
        /// Merges cookies from a comma-separated header text into kukiler, setting path "/" and the
        /// given domain. An existing name gets its value replaced. A new name is added only when
        /// its value is non-empty and fewer than 8 cookies are held.
        /// </summary>
        internal static void Kukiler(List<CookieBilgisi> kukiler, string cerezMetni, string alanAdi)
        {
            // Any exception, such as an empty part or one lacking '=' or ';', ends the whole merge
            // silently, so the parts after it are not processed.
            try
            {
                foreach (string cerez in cerezMetni.Split(','))
                {
                    // Parts that begin with a space are skipped; this drops text that follows a
                    // comma inside an attribute value such as an expiry date.
                    if (cerez.Substring(0, 1) != " ")
                    {
                        CookieBilgisi k = new CookieBilgisi();
                        // The name runs up to the first '=', and the value from after it up to the
                        // first ';'. For "SID=abc; path=/", s is 3 and ss is 7, giving Name "SID"
                        // and Value "abc".
                        int s = cerez.IndexOf('=');

                        k.Name = cerez.Substring(0, s);
                        int ss = cerez.IndexOf(";");
                        k.Value = cerez.Substring(s + 1, ss - s - 1);
                        // An existing cookie is updated even when the new value is empty, and its
                        // Expires is left as it was.
                        CookieBilgisi kuki = kukiler.Where(k1 => k1.Name == k.Name).FirstOrDefault();
                        if( kuki != null)
                        {
                            kuki.Path = "/";
                            kuki.Value = k.Value;
                            kuki.Domain = alanAdi;
                        }
                        else if(k.Value !=string.Empty & kukiler.Count < 8)
                        {
                            // New cookies get a one-year expiry from now; once 8 are held, further
                            // new names are dropped.
                            k.Path = "/";
                            k.Domain = alanAdi;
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

        /// <summary>
        /// Reads the Excel file when Dosya is set, then starts the async send of the pool or just
        /// logs the read count. It returns havuzListesi at once, before the service has answered,
        /// so the caller gets the same list instance that was handed to the service. jsonOku is not
        /// called from here, so JSON input must be read by the caller before Transfer for its rows
        /// to be sent.
        /// </summary>
        public List<PoliceSurrogate> Transfer()
        {
            log = Durum.Log(0);
            barDurum.Durum++;
            LogYaz("Transfer Başladı", string.Empty);
            try
            {
                // excelOku rethrows its failures, so an unreadable file lands in the catch below
                // and nothing is sent.
                if (Dosya != string.Empty)
                {
                    excelOku(Dosya);
                }
                
                
                log = Durum.Log(10);
                barDurum.Durum++;
                // Nothing is sent when the pool is empty, for example when every row was already
                // in kontrol; only the read count is logged, and only if it is positive.
                if (havuzListesi.Count > 0)
                {
                    HavuzaGonder();
                }
                else if (IsOkunan > 0)
                {
                    LogYaz(IsOkunan.ToString() + " Poliçe Okundu", string.Empty);
                }

            }
            catch
            {
                // Marks the run as failed with Durum.Log(5) and logs that text; havuzListesi is
                // still returned with whatever was added before the failure.
                log = Durum.Log(5);
                barDurum.Durum++;
                LogYaz(log, "Transfer.Exception");
            }

            return havuzListesi;
        }
    
        /// <summary>
        /// Sends the whole pool in one HavuzEkleSPAsync call. The outcome arrives later on
        /// HavuzEkleTamamlandi, so IsKaydedilen is not final when Transfer returns.
        /// </summary>
        void HavuzaGonder()
        {
            LogYaz(IsOkunan.ToString() + " Poliçe Okundu" + " " + IsTransfer.ToString() + " transfer", string.Empty);
            PoliceServiceClient client = new PoliceServiceClient("BasicHttpBinding_PoliceService", epPolice);
            // The handler is attached before the call is started so that the completion event
            // cannot be missed.
            client.HavuzEkleSPCompleted += new EventHandler<HavuzEkleSPCompletedEventArgs>(HavuzEkleTamamlandi);
            client.HavuzEkleSPAsync(perKullanici, perSifre,havuzListesi);
            
        }
   
        /// <summary>
        /// Runs when HavuzEkleSPAsync finishes and updates IsKaydedilen and the log from the
        /// returned list.
        /// </summary>
        void HavuzEkleTamamlandi(object sender, HavuzEkleSPCompletedEventArgs e)
        {
            try
            {
                // Reading e.Result throws when the async call failed; that exception reaches the
                // catch, which logs its message.
                List<PoliceSurrogate> sonuc = e.Result;
                if (sonuc.Count()>0)
                {
                    // Returned items with YenilemeNo "1" are counted as saved. For a result of 5
                    // items where 3 have "1", IsKaydedilen grows by 3 and the other 2 are not
                    // reported, because the error branch runs only when no item has "1".
                    if (sonuc.Where(w => w.YenilemeNo=="1").Count() > 0)
                    {
                        IsKaydedilen += sonuc.Where(w => w.YenilemeNo=="1").Count();
                        barDurum.Durum++;
                        LogYaz(IsOkunan.ToString() + " Poliçe Okundu " + IsKaydedilen.ToString() + " Aktarım", string.Empty);
                    }
                    else
                    if (sonuc.Where(w => w.YenilemeNo!="1").Count() > 0)
                    {
                        // Reached only when every returned item has a YenilemeNo other than "1";
                        // their count is logged under "Transfer.Exception".
                        LogYaz(IsKaydedilen.ToString() + " Poliçe Okundu " + sonuc.Where(w => w.YenilemeNo!="1").Count().ToString() + " Hataya düştü", "Transfer.Exception");
                    }
                }

            }
            catch (Exception ex)
            {
                log = Durum.Log(5);
                barDurum.Durum++;
                LogYaz(ex.Message, "Transfer.Exception");
            }
        }
    
        /// <summary>
        /// Sends one transfer log record with TabloAdi "AB" and the current time through a new
        /// client. The async call is started and its result is never observed, so a failed log
        /// write passes unnoticed.
        /// </summary>
        void LogYaz(string aciklama, string tanim)
        {
            PoliceLogSurregate policeLog = new PoliceLogSurregate();
            policeLog.TabloAdi = "AB";
            policeLog.FormAdi = SirketAdi;
            policeLog.IslemTarihi = DateTime.Now;
            policeLog.LogIslemTipiNo = PoliceLogIslemTipi.Transfer;
            policeLog.LogAciklama = aciklama;
            policeLog.LogTanim = tanim;
            policeLog.PerID = PerID;
            PoliceServiceClient sPolice = new PoliceServiceClient("BasicHttpBinding_PoliceService", epPolice);
            sPolice.PoliceLogEkleAsync(perKullanici,perSifre,policeLog);
        }

        /// <summary>
        /// Loads an Excel sheet into the pool. The row at index 1 of the first table supplies the
        /// header names, and every later row is either a policy row (policy number present) or an
        /// extra installment row for the policy read just before it. Errors inside a row are
        /// counted in IsHatali; errors opening or reading the file are rethrown.
        /// </summary>
        public void excelOku(string dosyaYolu)
        {
            try
            {
                PoliceBaslik baslik = new PoliceBaslik();
                // The whole file is copied into memory and the reader closed before parsing, so
                // the file handle is not held while rows are processed.
                BinaryReader br = new BinaryReader(new FileStream(dosyaYolu, FileMode.Open, FileAccess.Read));
                int dosyaBoyu = (int)new FileInfo(dosyaYolu).Length;
                MemoryStream stream = new MemoryStream(br.ReadBytes(dosyaBoyu));
                br.Close();
                // A path containing ".xlsx" anywhere uses CreateReader; any other path uses
                // CreateBinaryReader, which handles the older binary workbook format.
                IExcelDataReader excelReader = dosyaYolu.Contains(".xlsx") ? ExcelReaderFactory.CreateReader(stream) : ExcelReaderFactory.CreateBinaryReader(stream);
                // Row index into the data set. It starts at 1, so the row at index 0 is never read
                // and index 1 is the header.
                int i = 1;
                // Policy, endorsement and renewal numbers of the last policy row. They are
                // declared outside the loop so that following installment-only rows can find that
                // policy in the pool.
                var polNo = string.Empty;
                var zylNo = string.Empty;
                var yenNo = string.Empty;

                while (excelReader.Read())
                {
                    // A fresh surrogate per row, hiding the field p; only this local is filled and
                    // added.
                    PoliceSurrogate p = new PoliceSurrogate();
                    try
                    {
                        // Each pass rebuilds the data set and takes row i, so the row used comes
                        // from i rather than from the reader's own position.
                        var row = excelReader.AsDataSet().Tables[0].Rows[i].ItemArray;
                        if (i == 1)
                        {
                            // The header row records, for each known column name, its column
                            // position. The later > 0 guards treat a column found at position 0 as
                            // unmapped.
                            for (int sutun = 0; sutun < excelReader.FieldCount; sutun++)
                            {
                                if (row[sutun] != null)
                                {
                                    string s = row[sutun].ToString();
                                    // Names must match exactly, including case; unknown names are
                                    // ignored. This switch has no ZEYIL_KODU or IS_AKTIF case, so
                                    // in this path those mappings keep whatever PoliceBaslik
                                    // starts with.
                                    switch (s)
                                    {
                                        case "ACENTE_NO":
                                            baslik.AcenteNo = sutun;
                                            break;
                                        case "POLICE_NO":
                                            baslik.PoliceNo = sutun;
                                            break;
                                        case "ZEYIL_NO":
                                            baslik.ZeyilNo = sutun;
                                            break;
                                        case "YENILEME_NO":
                                            baslik.YenilemeNo = sutun;
                                            break;
                                        case "TANZIM_TARIHI":
                                            baslik.TanzimTarihi = sutun;
                                            break;
                                        case "BASLANGIC_TARIHI":
                                            baslik.BaslangicTarihi = sutun;
                                            break;
                                        case "BITIS_TARIHI":
                                            baslik.BitisTarihi = sutun;
                                            break;
                                        case "SIGORTALI_ADI":
                                            baslik.SigortaliAdi = sutun;
                                            break;
                                        case "ZEYIL_ADI":
                                            baslik.ZeyilAdi = sutun;
                                            break;
                                        case "DOVIZ_TIPI":
                                            baslik.DovizTipi = sutun;
                                            break;
                                        case "KUR":
                                            baslik.Kur = sutun;
                                            break;
                                        case "GIDER_VERGISI":
                                            baslik.GiderVergisi = sutun;
                                            break;
                                        case "GUVENCE_HESAP_PAYI":
                                            baslik.GuvenceHesapPayi = sutun;
                                            break;
                                        case "TRAFIK_GELISTIRME_FONU":
                                            baslik.TrafikGelistirmeFonu = sutun;
                                            break;
                                        case "YSV":
                                            baslik.YSV = sutun;
                                            break;
                                        case "NET_PRIM":
                                            baslik.NetPrim = sutun;
                                            break;
                                        case "BRUT_PRIM":
                                            baslik.BrutPrim = sutun;
                                            break;
                                        case "KOMISYON":
                                            baslik.Komisyon = sutun;
                                            break;
                                        case "PLAKA_NO":
                                            baslik.Plaka = sutun;
                                            break;
                                        case "RIZIKO_ADRESI":
                                            baslik.RizikoAdres = sutun;
                                            break;
                                        case "YABANCI_KIMLIK_NO":
                                            baslik.YabanciKimlikNo = sutun;
                                            break;
                                        case "TAKSIT_TARIHI":
                                            baslik.TaksitTarihi = sutun;
                                            break;
                                        case "TAKSIT_TUTARI":
                                            baslik.TaksitTutari = sutun;
                                            break;
                                        case "URUN_ADI":
                                            baslik.UrunAdi = sutun;
                                            break;
                                        case "URUN_KODU":
                                            baslik.UrunKodu = sutun;
                                            break;
                                        case "SIGORTA_ETTIREN_ADRESI":
                                            baslik.SigortaEttirenAdresi = sutun;
                                            break;
                                        case "DOGUM_TARIHI":
                                            baslik.DogumTarihi = sutun;
                                            break;
                                        case "SIGORTA_ETTIREN_EPOSTA":
                                            baslik.SigortaEttirenEPosta = sutun;
                                            break;
                                        case "SIGORTA_ETTIREN_TCKIMLIKNO":
                                            baslik.SigortaEttirenTCKimlikNo = sutun;
                                            break;
                                        case "SIGORTA_ETTIREN_VERGINO":
                                            baslik.SigortaEttirenVergiNo = sutun;
                                            break;
                                        case "SIGORTA_ETTIREN_IL":
                                            baslik.SigortaEttirenIlAdi = sutun;
                                            break;
                                        case "SIGORTA_ETTIREN_ILCE":
                                            baslik.SigortaEttirenIlceAdi = sutun;
                                            break;
                                        case "SIGORTA_ETTIREN":
                                            baslik.SigortaEttirenAdi = sutun;
                                            break;
                                        case "SIGORTALI_ADRESI":
                                            baslik.SigortaliAdres = sutun;
                                            break;
                                        case "SIGORTALI_DOGUM_TARIHI":
                                            baslik.SigortaliDogumTarihi = sutun;
                                            break;
                                        case "SIGORTALI_EPOSTA":
                                            baslik.SigortaliEPosta = sutun;
                                            break;
                                        case "SIGORTALI_IL":
                                            baslik.SigortaliIlAdi = sutun;
                                            break;
                                        case "SIGORTALI_ILCE":
                                            baslik.SigortaliIlceAdi = sutun;
                                            break;
                                        case "SIGORTALI_TCKIMLIKNO":
                                            baslik.TCKimlikNo = sutun;
                                            break;
                                        case "SIGORTALI_VERGINO":
                                            baslik.VergiNo = sutun;
                                            break;
                                        case "DAIN_MURTEHIN":
                                            baslik.DainMurtehin = sutun;
                                            break;
                                        case "SANAL_POS":
                                            baslik.SanalPos = sutun;
                                            break;
                                        case "ONCEKI_SIRKETKODU":
                                            baslik.OncekiSirketKodu = sutun;
                                            break;
                                        case "ONCEKI_ACENTEKODU":
                                            baslik.OncekiAcenteKodu = sutun;
                                            break;
                                        case "ONCEKI_POLICENO":
                                            baslik.OncekiPoliceNo = sutun;
                                            break;
                                        case "ONCEKI_YENILENO":
                                            baslik.OncekiYenilemeNo = sutun;
                                            break;
                                        case "ARACMODELYILI":
                                            baslik.AracModelYili = sutun;
                                            break;
                                        case "ARACMARKASI":
                                            baslik.AracMarkasi = sutun;
                                            break;
                                        case "MARKAKODU":
                                            baslik.MarkaKodu = sutun;
                                            break;
                                        case "TIPKODU":
                                            baslik.TipKodu = sutun;
                                            break;
                                        case "TESCILBELGE":
                                            baslik.TescilBelge = sutun;
                                            break;
                                        case "ARACKULLANIMTARZI":
                                            baslik.AracKullanimTarzi = sutun;
                                            break;
                                        case "ARAC_MARKA_TIPI":
                                            baslik.AracMarkaTipi = sutun;
                                            break;
                                        case "ARACMOTORNO":
                                            baslik.AracMotorNo = sutun;
                                            break;
                                        case "ARACSASINO":
                                            baslik.AracSasiNo = sutun;
                                            break;
                                        case "TRAFIKTESCILTARIHI":
                                            baslik.TrafikTescilTarihi = sutun;
                                            break;
                                        case "ARACTRAFIKCIKIS":
                                            baslik.AracTrafikCikis = sutun;
                                            break;
                                        case "ARACYOLCUSAYISI":
                                            baslik.AracYolcuSayisi = sutun;
                                            break;
                                        case "DASK_POLICE_NO":
                                            baslik.DaskPoliceNo = sutun;
                                            break;
                                    }
                                }
                            }



                        }
                        else
                        {
                            // A data row is handled only when column 1 is not a C# null. A blank
                            // cell reads as an empty string through ToString, which is what the !=
                            // string.Empty tests detect.
                            if (row[1] != null)
                            {
                                bool policeVar = false;
                                // A non-empty policy-number cell marks a policy row; an empty one
                                // with an installment amount marks an extra installment for the
                                // last policy.
                                if (row[baslik.PoliceNo].ToString() != string.Empty)
                                {
                                    // Counts the row as read only when the insured-name column
                                    // exists and its cell is non-empty; a failure while checking
                                    // is ignored.
                                    if (baslik.SigortaliAdi > 0)
                                    {
                                        try
                                        {
                                            if (row[baslik.SigortaliAdi].ToString() != string.Empty)
                                            {
                                                IsOkunan++;
                                            }
                                            barDurum.Durum++;
                                        }
                                        catch { }
                                    }
                                    
                                    // These are kept for later installment-only rows even when the
                                    // policy turns out to be a duplicate.
                                    polNo = row[baslik.PoliceNo].ToString();
                                    zylNo = row[baslik.ZeyilNo].ToString();
                                    yenNo = row[baslik.YenilemeNo].ToString();
                                    
                                    // Duplicate check against already recorded policies; all three
                                    // numbers must match as strings, so "1" and "01" differ.
                                    policeVar = kontrol.Exists(x => x.PoliceNo == polNo && x.ZeyilNo == zylNo && x.YenilemeNo == yenNo);
                                    if (!policeVar && polNo != string.Empty)
                                    {
                                        // Company name and code are fixed for this import, and the
                                        // plate starts empty so that the vehicle block below runs
                                        // only when a plate column supplies one.
                                        p.SirketAdi = "Albaraka";
                                        p.SirketKodu = "AB";
                                        p.Plaka = string.Empty;
                                        // Without an ACENTE_NO column the agency code set on the
                                        // instance is used.
                                        if (baslik.AcenteNo > 0)
                                        {
                                            p.AcenteNo = row[baslik.AcenteNo].ToString();
                                        }
                                        else
                                        {
                                            p.AcenteNo = acentekodu;
                                        }
                                        p.PoliceNo = polNo;
                                        p.ZeyilNo = zylNo;
                                        p.YenilemeNo = yenNo;

                                        if (baslik.TanzimTarihi > 0)
                                        {
                                            // Dates drop the "00:00:00" time part and have '/'
                                            // replaced by '.', then parse with the current
                                            // culture. "15/03/2023 00:00:00" becomes "15.03.2023
                                            // ".
                                            p.TanzimTarihi = DateTime.Parse(row[baslik.TanzimTarihi].ToString().Replace("00:00:00", String.Empty).Replace('/', '.'));
                                        }
                                        if (baslik.BaslangicTarihi > 0)
                                        {
                                            p.BaslangicTarihi = DateTime.Parse(row[baslik.BaslangicTarihi].ToString().Replace("00:00:00", String.Empty).Replace('/', '.'));
                                        }
                                        if (baslik.BitisTarihi > 0)
                                        {
                                            p.BitisTarihi = DateTime.Parse(row[baslik.BitisTarihi].ToString().Replace("00:00:00", String.Empty).Replace('/', '.'));
                                        }
                                        if (baslik.SigortaliAdi > 0)
                                        {
                                            p.SigortaliAdi = row[baslik.SigortaliAdi].ToString();
                                        }
                                        if (baslik.SigortaliAdres > 0)
                                        {
                                            p.SigortaliAdres = row[baslik.SigortaliAdres].ToString();
                                        }
                                        // When both the tax-number and personal-ID columns have
                                        // values, the personal ID below overwrites the tax number.
                                        if (baslik.VergiNo > 0 && row[baslik.VergiNo].ToString() != string.Empty)
                                        {
                                            p.TCVergiNo = row[baslik.VergiNo].ToString();
                                        }
                                        if (baslik.TCKimlikNo > 0 && row[baslik.TCKimlikNo].ToString() != string.Empty)
                                        {
                                            p.TCVergiNo = row[baslik.TCKimlikNo].ToString();
                                        }
                                        if (baslik.SigortaEttirenAdi > 0)
                                        {
                                            p.SigortaEttirenAdi = row[baslik.SigortaEttirenAdi].ToString();
                                        }
                                        if (baslik.SigortaEttirenAdresi > 0)
                                        {
                                            p.SigortaEttirenAdresi = row[baslik.SigortaEttirenAdresi].ToString();
                                        }
                                        // As for the insured, a non-empty personal ID overrides
                                        // the policyholder's tax number.
                                        if (baslik.SigortaEttirenVergiNo > 0 && row[baslik.SigortaEttirenVergiNo].ToString() != string.Empty)
                                        {
                                            p.SigortaEttirenTCVergi = row[baslik.SigortaEttirenVergiNo].ToString();
                                        }
                                        if (baslik.SigortaEttirenTCKimlikNo > 0 && row[baslik.SigortaEttirenTCKimlikNo].ToString() != string.Empty)
                                        {
                                            p.SigortaEttirenTCVergi = row[baslik.SigortaEttirenTCKimlikNo].ToString();
                                        }
                                        if (baslik.SigortaEttirenEPosta > 0)
                                        {
                                            p.SigortaEttirenEPosta = row[baslik.SigortaEttirenEPosta].ToString();
                                        }
                                        if (baslik.RizikoAdres > 0)
                                        {
                                            p.RizikoAdres = row[baslik.RizikoAdres].ToString();
                                        }
                                        if (baslik.UrunKodu > 0)
                                        {
                                            p.UrunKodu = row[baslik.UrunKodu].ToString();
                                        }
                                        if (baslik.UrunAdi > 0)
                                        {
                                            p.UrunAdi = row[baslik.UrunAdi].ToString();
                                        }
                                        if (baslik.Plaka > 0)
                                        {
                                            // Spaces are removed from the plate, so "34 ABC 123"
                                            // becomes "34ABC123".
                                            p.Plaka = row[baslik.Plaka].ToString().Replace(" ", String.Empty);
                                        }
                                        if (baslik.NetPrim > 0)
                                        {
                                            // Dots are turned into commas before decimal.Parse, so
                                            // parsing relies on the current culture using ',' as
                                            // the decimal separator: "12.50" becomes "12,50". This
                                            // column has no empty check, so a blank cell throws
                                            // and the row counts as IsHatali.
                                            p.NetPrim = decimal.Parse(row[baslik.NetPrim].ToString().Replace('.', ','));
                                        }
                                        if (baslik.BrutPrim > 0)
                                        {
                                            p.BrutPrim = decimal.Parse(row[baslik.BrutPrim].ToString().Replace('.', ','));
                                        }
                                        // Unlike net and gross premium, these amounts are read
                                        // only when the cell is non-empty, so a blank keeps the
                                        // field's previous value.
                                        if (baslik.Komisyon > 0 & row[baslik.Komisyon].ToString() != string.Empty)
                                        {
                                            p.Komisyon = decimal.Parse(row[baslik.Komisyon].ToString().Replace('.', ','));
                                        }
                                        if (baslik.GiderVergisi > 0 & row[baslik.GiderVergisi].ToString() != string.Empty)
                                        {
                                            p.GiderVergisi = decimal.Parse(row[baslik.GiderVergisi].ToString().Replace('.', ','));
                                        }
                                        if (baslik.GuvenceHesapPayi > 0 & row[baslik.GuvenceHesapPayi].ToString() != string.Empty)
                                        {
                                            p.GuvenceHesapPayi = decimal.Parse(row[baslik.GuvenceHesapPayi].ToString().Replace('.', ','));
                                        }
                                        if (baslik.TrafikGelistirmeFonu > 0 & row[baslik.TrafikGelistirmeFonu].ToString() != string.Empty)
                                        {
                                            p.TrafikGelistirmeFonu = decimal.Parse(row[baslik.TrafikGelistirmeFonu].ToString().Replace('.', ','));
                                        }
                                        if (baslik.YSV > 0 & row[baslik.YSV].ToString() != string.Empty)
                                        {
                                            p.YSV = decimal.Parse(row[baslik.YSV].ToString().Replace('.', ','));
                                        }
                                        if (baslik.DovizTipi > 0)
                                        {
                                            // Trimmed because the currency code is later compared
                                            // exactly with "YEN".
                                            p.DovizTipi = row[baslik.DovizTipi].ToString().Trim();
                                        }

                                        string str = string.Empty;
                                        try
                                        {
                                            // A missing column, blank cell or unparsable text sets
                                            // the rate to 1.
                                            str = baslik.Kur > 0 ? row[baslik.Kur].ToString() : string.Empty;
                                            p.Kur = float.Parse(str.Replace('.', ','));
                                        }
                                        catch
                                        {
                                            p.Kur = 1;
                                        }
                                        // Only the exact text "VAR" marks the policy as paid by
                                        // virtual POS.
                                        if (baslik.SanalPos > 0 && row[baslik.SanalPos].ToString() == "VAR")
                                        {
                                            p.SanalPos = true;
                                        }
                                        if (baslik.AracMarkasi > 0)
                                        {
                                            p.AracMarkasi = row[baslik.AracMarkasi].ToString();
                                        }
                                        if (baslik.MarkaKodu > 0)
                                        {
                                            // The vehicle code is brand code followed by type code
                                            // as text: "012" and "345" give "012345", which is
                                            // split back into 3 and the rest further down.
                                            p.AracKodu = row[baslik.MarkaKodu].ToString();
                                        }
                                        if (baslik.TipKodu > 0)
                                        {
                                            p.AracKodu = p.AracKodu + row[baslik.TipKodu].ToString();
                                        }
                                        if (baslik.AracMotorNo > 0)
                                        {
                                            p.AracMotorNo = row[baslik.AracMotorNo].ToString();
                                        }
                                        if (baslik.AracSasiNo > 0)
                                        {
                                            p.AracSasiNo = row[baslik.AracSasiNo].ToString();
                                        }
                                        if (baslik.AracMarkaTipi > 0)
                                        {
                                            p.AracMarkaTipi = row[baslik.AracMarkaTipi].ToString();
                                        }
                                        if (baslik.AracModelYili > 0)
                                        {
                                            p.AracModelYili = row[baslik.AracModelYili].ToString();
                                        }
                                        if (baslik.TescilBelge > 0)
                                        {
                                            p.TescilBelge = row[baslik.TescilBelge].ToString();
                                        }
                                        if (baslik.AracKullanimTarzi > 0)
                                        {
                                            p.AracKullanimTarzi = row[baslik.AracKullanimTarzi].ToString();
                                        }
                                        if (baslik.AracYolcuSayisi > 0)
                                        {
                                            p.AracYolcuSayisi = row[baslik.AracYolcuSayisi].ToString();
                                        }
                                        if (baslik.TrafikTescilTarihi > 0)
                                        {
                                            // These two dates are kept as normalised strings here
                                            // and parsed with an exact pattern only when the
                                            // vehicle record is built.
                                            p.TrafikTescilTarihi = row[baslik.TrafikTescilTarihi].ToString().Replace("00:00:00", String.Empty).Replace('/', '.');
                                        }
                                        if (baslik.AracTrafikCikis > 0)
                                        {
                                            p.AracTrafikCikis = row[baslik.AracTrafikCikis].ToString().Replace("00:00:00", String.Empty).Replace('/', '.');
                                        }
                                        if (baslik.ZeyilKodu > 0)
                                        {
                                            p.ZeyilKodu = row[baslik.ZeyilKodu].ToString();
                                            p.ZeyilKod = p.ZeyilKodu;
                                        }
                                        if (baslik.ZeyilAdi > 0)
                                        {
                                            p.ZeyilAdi = row[baslik.ZeyilAdi].ToString();
                                        }
                                        if (baslik.DaskPoliceNo > 0)
                                        {
                                            p.DaskPoliceNo = row[baslik.DaskPoliceNo].ToString();
                                        }
                                        if (baslik.OncekiAcenteKodu > 0)
                                        {
                                            p.OncekiAcenteKodu = row[baslik.OncekiAcenteKodu].ToString();
                                        }
                                        if (baslik.OncekiPoliceNo > 0)
                                        {
                                            p.OncekiPoliceNo = row[baslik.OncekiPoliceNo].ToString();
                                        }
                                        if (baslik.OncekiSirketKodu > 0)
                                        {
                                            p.OncekiSirketKodu = row[baslik.OncekiSirketKodu].ToString();
                                        }
                                        if (baslik.OncekiYenilemeNo > 0)
                                        {
                                            p.OncekiYenilemeNo = row[baslik.OncekiYenilemeNo].ToString();
                                        }
                                        if (baslik.DainMurtehin > 0)
                                        {
                                            p.DainiMurtehin = row[baslik.DainMurtehin].ToString();
                                        }
                                        // A failure reading the birth date is ignored so that it
                                        // cannot drop the row.
                                        try
                                        {
                                            if (baslik.SigortaliDogumTarihi > 0)
                                            {
                                                p.SigortaliDogumTarihi = row[baslik.SigortaliDogumTarihi].ToString().Replace("00:00:00", String.Empty).Replace('/', '.');
                                            }
                                        }
                                        catch
                                        {
                                            
                                        }

                                        // The vehicle record is built only for rows with a plate.
                                        if (!string.IsNullOrEmpty(p.Plaka))
                                        {
                                            try
                                            {
                                                string plaka = string.Empty;
                                                // A province number written with one digit gets a
                                                // leading zero: "6ABC12" has one digit among its
                                                // first two characters and becomes "06ABC12", while
                                                // "06ABC12" is left unchanged. A plate shorter than
                                                // 2 characters throws inside the try and is left as
                                                // it is.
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
                                            // The registration document is split into its letters
                                            // and its digits: "AB 123456" gives tescilKod "AB" and
                                            // tescilNo "123456".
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
                                            // Any parse failure inside this block is swallowed.
                                            // The vehicle object stays attached with the fields
                                            // set before the failure, and later fields are left
                                            // unset.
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
                                                // Codes longer than 5 characters are split into a
                                                // 3-character brand code and the remainder as type
                                                // code; shorter codes leave both unset.
                                                if (p.AracKodu != null && p.AracKodu.Length > 5)
                                                {
                                                    p.Arac.MarkaKodu = p.AracKodu.Substring(0, 3);
                                                    p.Arac.TipKodu = p.AracKodu.Substring(3);
                                                }
                                                if (!string.IsNullOrEmpty(p.TrafikTescilTarihi))
                                                {
                                                    // The pattern "d.MM.yyyy" needs a two-digit month,
                                                    // so "5.03.2020" parses but "5.3.2020" throws and
                                                    // ends this block.
                                                    p.Arac.TescilTarihi = DateTime.ParseExact(p.TrafikTescilTarihi.Trim(), "d.MM.yyyy", null);
                                                }
                                                if (!string.IsNullOrEmpty(p.AracTrafikCikis))
                                                {
                                                    p.Arac.TrafikCikisTarihi = DateTime.ParseExact(p.AracTrafikCikis.Trim(), "d.MM.yyyy", null);
                                                }
                                                else
                                                {
                                                    // Without a traffic exit date, 1 January of the
                                                    // model year is used, so model year "2015" gives
                                                    // 01.01.2015.
                                                    p.Arac.TrafikCikisTarihi = DateTime.ParseExact("01.01." + p.AracModelYili, "dd.MM.yyyy", null);
                                                }
                                            }
                                            catch { }
                                        }
                                       
                                        // Month and year for reporting come from the issue date,
                                        // so a row without TANZIM_TARIHI takes them from the
                                        // field's unset value.
                                        p.Ay = p.TanzimTarihi.Month;
                                        p.Yil = p.TanzimTarihi.Year;
                                        p.SirketID = 0;
                                        try
                                        {
                                            // A rate that is null or zero is treated as 1 before
                                            // conversion.
                                            if (p.Kur == null || p.Kur == 0)
                                            {
                                                p.Kur = 1;
                                            }
                                            // For "YEN" the amounts are copied unchanged into the
                                            // TL fields and the rate is not applied.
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
                                                // Other currencies are multiplied by Kur in float
                                                // and rounded to 2 places: NetPrim 100.5 with Kur 2
                                                // gives NetPrimTL 201.00. A TL row with Kur 1 keeps
                                                // its amounts.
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
                                        // An 11-character ID marks a person, whose full name is
                                        // split at the last space. Any other non-empty ID marks a
                                        // company, whose name stays whole with an empty surname.
                                        if (p.TCVergiNo != string.Empty && p.TCVergiNo != null)
                                        {
                                            if (p.TCVergiNo.Length == 11)
                                            {
                                                string s2 = p.SigortaliAdi ?? string.Empty;
                                                // The surname is the text after the last space and
                                                // the first name is everything before it: "AHMET CAN
                                                // YILMAZ" gives SigortaliAdi "AHMET CAN" and
                                                // SigortaliSoyadi "YILMAZ". A name without a space
                                                // leaves the surname empty.
                                                p.SigortaliSoyadi = s2.Contains(" ") ? s2.Substring(s2.LastIndexOf(' '), s2.Length - s2.LastIndexOf(' ')).Trim() : string.Empty;
                                                p.SigortaliAdi = s2.Contains(" ") ? s2.Substring(0, s2.LastIndexOf(' ')) : s2;
                                                p.SKimlikTipi = (int)BelgeTip.T;
                                            }
                                            else
                                            {
                                                p.SigortaliSoyadi = string.Empty;
                                                p.SKimlikTipi = (int)BelgeTip.V;
                                            }
                                        }
                                        // With no ID at all the name is still split as for a
                                        // person, but no identity type is set.
                                        if (p.TCVergiNo == null)
                                        {
                                            string s2 = p.SigortaliAdi ?? string.Empty;
                                            p.SigortaliSoyadi = s2.Contains(" ") ? s2.Substring(s2.LastIndexOf(' '), s2.Length - s2.LastIndexOf(' ')).Trim() : string.Empty;
                                            p.SigortaliAdi = s2.Contains(" ") ? s2.Substring(0, s2.LastIndexOf(' ')) : s2;
                                        }
                                        // Title is first name and surname joined by a space after
                                        // trimming. Any exception here or later in the row is
                                        // caught by the per-row handler, which counts IsHatali and
                                        // does not add the policy.
                                        p.SigortaliUnvan = p.SigortaliAdi.Trim() + " " + p.SigortaliSoyadi.Trim();
                                        // The vehicle's registered owner is the insured's title.
                                        if (p.Arac != null) p.Arac.RuhsatSahibi = p.SigortaliUnvan;

                                        // The policyholder's name and identity type follow the
                                        // same 11-character rule as the insured.
                                        if (p.SigortaEttirenTCVergi != string.Empty && p.SigortaEttirenTCVergi != null)
                                        {
                                            if (p.SigortaEttirenTCVergi.Length == 11)
                                            {
                                                string s2 = p.SigortaEttirenAdi ?? string.Empty;
                                                p.SigortaEttirenSoyadi = s2.Contains(" ") ? s2.Substring(s2.LastIndexOf(' '), s2.Length - s2.LastIndexOf(' ')).Trim() : string.Empty;
                                                p.SigortaEttirenAdi = s2.Contains(" ") ? s2.Substring(0, s2.LastIndexOf(' ')) : s2;
                                                p.SEKimlikTipi = (int)BelgeTip.T;
                                            }
                                            else
                                            {
                                                p.SigortaEttirenSoyadi = string.Empty;
                                                p.SEKimlikTipi = (int)BelgeTip.V;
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
                                            // The product code is mapped to a branch number by
                                            // Branslar.AlbarakaBrans, and that number is looked up
                                            // in the branch list.
                                            Branslar.Brans tur = Branslar.branslar.Find(x => x.BransNo == TransferLibrary.Branslar.AlbarakaBrans(p.UrunKodu));
                                            if (tur != null)
                                            {
                                                p.Brans = tur.BransAdi;
                                                p.BransNo = tur.BransNo;
                                            }
                                            else
                                            {
                                                // An unknown branch number falls back to 19 and
                                                // leaves Brans unset.
                                                p.BransNo = 19;
                                            }
                                        }
                                        catch { }
                                        // By default a policy is active unless its gross premium
                                        // is negative; a mapped active column overrides this, and
                                        // an empty cell there means active.
                                        p.isAktif = p.BrutPrim >= 0;
                                        if (baslik.isAktif > 0)
                                        {
                                            p.isAktif = string.IsNullOrEmpty(row[baslik.isAktif].ToString());
                                        }
                                        try
                                        {
                                            // A missing endorsement code becomes "0".
                                            if (string.IsNullOrEmpty(p.ZeyilKodu))
                                            {
                                                p.ZeyilKodu = "0";
                                            }

                                            if (!string.IsNullOrEmpty(p.ZeyilAdi))
                                            {
                                                // The endorsement name is looked up for company
                                                // "AB". Element 0 replaces ZeyilKodu, and element 1,
                                                // parsed as a bool, sets isAktif only when no active
                                                // column is mapped. A failed lookup or parse is
                                                // ignored.
                                                object[] zeyil = ZeyilTipi.Zeyil(p.ZeyilAdi.Trim(), "AB");
                                                if (zeyil[0] != null)
                                                {
                                                    p.ZeyilKodu = zeyil[0] == null ? "00" : zeyil[0].ToString();
                                                    if (baslik.isAktif == 0 && zeyil[1] != null)
                                                    {
                                                        p.isAktif = bool.Parse(zeyil[1].ToString());
                                                    }
                                                }
                                            }
                                        }
                                        catch { }

                                        // A foreign identity number is used only when both the
                                        // insured and policyholder IDs are still null. It then
                                        // fills both, with identity type 2 for each.
                                        if (baslik.YabanciKimlikNo > 0 && p.TCVergiNo == null & p.SigortaEttirenTCVergi == null)
                                        {
                                            p.TCVergiNo = row[baslik.YabanciKimlikNo].ToString();
                                            p.SigortaEttirenTCVergi = p.TCVergiNo;
                                            p.SKimlikTipi = 2;
                                            p.SEKimlikTipi = 2;
                                        }

                                        // The policy row itself may carry the first installment,
                                        // numbered 1. A missing or unparsable installment is
                                        // ignored and leaves the list empty.
                                        p.Taksit = new List<TaksitlerSurregate>();
                                        try
                                        {
                                            if (!string.IsNullOrEmpty(row[baslik.TaksitTutari].ToString()))
                                            {
                                                TaksitlerSurregate t2 = new TaksitlerSurregate();
                                                t2.TaksitNo = 1;
                                                if (row[baslik.TaksitTarihi] != null)
                                                {
                                                    t2.Tarih = Convert.ToDateTime(row[baslik.TaksitTarihi].ToString().Replace("00:00:00", String.Empty).Replace('/', '.'));
                                                }
                                                if (row[baslik.TaksitTutari] != null)
                                                {
                                                    t2.Tutar = decimal.Parse(row[baslik.TaksitTutari].ToString().Replace('.', ','));
                                                }
                                                // On a policy with negative gross premium a positive
                                                // installment is negated: gross -200 with
                                                // installment 200 gives -200.
                                                if (p.BrutPrim < 0 & t2.Tutar > 0)
                                                {
                                                    t2.Tutar = t2.Tutar * -1;
                                                }
                                                t2.OdenenTutar = 0;
                                                // The installment inherits the policy's virtual POS
                                                // flag and is recorded as company-collected with
                                                // nothing paid.
                                                t2.SanalPos = p.SanalPos;
                                                t2.isSirket = true;
                                                p.Taksit.Add(t2);
                                            }
                                        }
                                        catch { }

                                        // Only new, non-duplicate policies reach the pool and
                                        // IsTransfer.
                                        p.DisAcente = isDisAcente;
                                        havuzListesi.Add(p);
                                        IsTransfer++;
                                        barDurum.Durum++;
                                    }
                                    else if (policeVar)
                                    {
                                        // Duplicates are counted but otherwise ignored. Their
                                        // numbers still sit in polNo and the others, so following
                                        // installment rows look them up in the pool and find
                                        // nothing.
                                        IsKayitli++;
                                    }

                                    // One more progress step for every policy row, whether it was
                                    // added or skipped.
                                    barDurum.Durum++;
                                }
                                else if (!string.IsNullOrEmpty(row[baslik.TaksitTutari].ToString()))
                                {
                                    try
                                    {
                                        // The installment is appended to the pool entry matching
                                        // the last policy numbers. When there is no such entry,
                                        // for example after a duplicate, p is null and the
                                        // exception is swallowed, so the row adds nothing.
                                        p = havuzListesi.Where(pl => pl.PoliceNo == polNo && pl.ZeyilNo == zylNo && pl.YenilemeNo == yenNo).FirstOrDefault();
                                        if (p.Taksit == null)
                                        {
                                            p.Taksit = new List<TaksitlerSurregate>();
                                        }
                                        TaksitlerSurregate t2 = new TaksitlerSurregate();
                                        // Numbering continues from the existing installments, so
                                        // the second installment row after a policy row that
                                        // carried one gets number 3.
                                        t2.TaksitNo = p.Taksit.Count + 1;
                                        if (row[baslik.TaksitTarihi] != null)
                                        {
                                            t2.Tarih = Convert.ToDateTime(row[baslik.TaksitTarihi].ToString().Replace("00:00:00", String.Empty).Replace('/', '.'));
                                        }
                                        if (row[baslik.TaksitTutari] != null)
                                        {
                                            t2.Tutar = decimal.Parse(row[baslik.TaksitTutari].ToString().Replace('.', ','));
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
                        // A failure anywhere in the row, including the header row, counts it as
                        // faulty and moves on to the next row.
                        IsHatali++;
                    }
                    
                    // Stops once i reaches the sheet's row count: with RowCount 5, rows 1 to 4 are
                    // processed.
                    i++;
                    if (excelReader.RowCount <= i)
                    {
                        break;
                    }
                }
                

            }
            catch
            {
                // Rethrows so that Transfer's catch logs the failure.
                throw;
            }
            
        }
        /// <summary>
        /// Loads policies from a JSON grid text into the pool. The text is first rewritten so that
        /// its column array sits under a ColumnsInfo key. One pass over that array maps column
        /// names to positions. A second pass reads policy rows, whose values sit under keys "DATA"
        /// plus position, and installment-only rows. Any failure outside a single row is logged
        /// with Durum.Log(5).
        /// </summary>
        public void jsonOku(string json)
        {
            try
            {
                PoliceBaslik baslik = new PoliceBaslik();
                // Prefix for data keys: a column at position 3 is read from key "DATA3".
                string notitle = "DATA";
                // Finds the first "ColumnsInfo", steps back to just after the nearest preceding
                // '{', takes g - k + 24 characters from there and replaces every occurrence of
                // that text with "ColumnsInfo". Text without "ColumnsInfo" makes these calls
                // throw, and the outer catch logs the failure.
                int g = json.IndexOf("ColumnsInfo");
                int k = json.LastIndexOf("{", g) + 1;
                string s = json.Substring(k, g - k + 24);
                json = json.Replace(s, "ColumnsInfo");
                string bb = "ColumnsInfo";
                // When no ColumnsInfo key remains, the whole text is wrapped as the value of one
                // so that o["ColumnsInfo"] exists.
                if (json.IndexOf("ColumnsInfo") == -1)
                {
                    json = "{ColumnsInfo:" + json + "}";
                }
                JObject o = JObject.Parse(json);
                int i = 0;
                // Walks every element of the array. The text after an element's first colon,
                // stripped of quotes and braces and trimmed, is taken as a column name, and a
                // known name records the element's position i. An element rendered as {"X":
                // "POLICE_NO"} sets PoliceNo to its position.
                foreach (var item in o[bb])
                {
                    String kolon = string.Empty;
                    try
                    {
                        kolon = item.ToString().Split(':')[1].Replace("\"", string.Empty).Replace("}", string.Empty).Replace("{", string.Empty).Trim();
                        // The names match the Excel header names, plus ZEYIL_KODU and IS_AKTIF,
                        // which only this reader maps.
                        switch (kolon)
                        {
                            case "ACENTE_NO":
                                baslik.AcenteNo = i;
                                break;
                            case "POLICE_NO":
                                baslik.PoliceNo = i;
                                break;
                            case "ZEYIL_NO":
                                baslik.ZeyilNo = i;
                                break;
                            case "YENILEME_NO":
                                baslik.YenilemeNo = i;
                                break;
                            case "ZEYIL_KODU":
                                baslik.ZeyilKodu = i;
                                break;
                            case "ZEYIL_ADI":
                                baslik.ZeyilAdi = i;
                                break;
                            case "IS_AKTIF":
                                baslik.isAktif = i;
                                break;
                            case "TANZIM_TARIHI":
                                baslik.TanzimTarihi = i;
                                break;
                            case "BASLANGIC_TARIHI":
                                baslik.BaslangicTarihi = i;
                                break;
                            case "BITIS_TARIHI":
                                baslik.BitisTarihi = i;
                                break;
                            case "DOVIZ_TIPI":
                                baslik.DovizTipi = i;
                                break;
                            case "KUR":
                                baslik.Kur = i;
                                break;
                            case "GIDER_VERGISI":
                                baslik.GiderVergisi = i;
                                break;
                            case "GUVENCE_HESAP_PAYI":
                                baslik.GuvenceHesapPayi = i;
                                break;
                            case "TRAFIK_GELISTIRME_FONU":
                                baslik.TrafikGelistirmeFonu = i;
                                break;
                            case "YSV":
                                baslik.YSV = i;
                                break;
                            case "NET_PRIM":
                                baslik.NetPrim = i;
                                break;
                            case "BRUT_PRIM":
                                baslik.BrutPrim = i;
                                break;
                            case "KOMISYON":
                                baslik.Komisyon = i;
                                break;
                            case "PLAKA_NO":
                                baslik.Plaka = i;
                                break;
                            case "RIZIKO_ADRESI":
                                baslik.RizikoAdres = i;
                                break;
                            case "YABANCI_KIMLIK_NO":
                                baslik.YabanciKimlikNo = i;
                                break;
                            case "TAKSIT_TARIHI":
                                baslik.TaksitTarihi = i;
                                break;
                            case "TAKSIT_TUTARI":
                                baslik.TaksitTutari = i;
                                break;
                            case "URUN_ADI":
                                baslik.UrunAdi = i;
                                break;
                            case "URUN_KODU":
                                baslik.UrunKodu = i;
                                break;
                            case "SIGORTA_ETTIREN_ADRESI":
                                baslik.SigortaEttirenAdresi = i;
                                break;
                            case "DOGUM_TARIHI":
                                baslik.DogumTarihi = i;
                                break;
                            case "SIGORTA_ETTIREN_EPOSTA":
                                baslik.SigortaEttirenEPosta = i;
                                break;
                            case "SIGORTA_ETTIREN_TCKIMLIKNO":
                                baslik.SigortaEttirenTCKimlikNo = i;
                                break;
                            case "SIGORTA_ETTIREN_VERGINO":
                                baslik.SigortaEttirenVergiNo = i;
                                break;
                            case "SIGORTA_ETTIREN_IL":
                                baslik.SigortaEttirenIlAdi = i;
                                break;
                            case "SIGORTA_ETTIREN_ILCE":
                                baslik.SigortaEttirenIlceAdi = i;
                                break;
                            case "SIGORTA_ETTIREN":
                                baslik.SigortaEttirenAdi = i;
                                break;
                            case "SIGORTALI_ADRESI":
                                baslik.SigortaliAdres = i;
                                break;
                            case "SIGORTALI_DOGUM_TARIHI":
                                baslik.SigortaliDogumTarihi = i;
                                break;
                            case "SIGORTALI_EPOSTA":
                                baslik.SigortaliEPosta = i;
                                break;
                            case "SIGORTALI_IL":
                                baslik.SigortaliIlAdi = i;
                                break;
                            case "SIGORTALI_ILCE":
                                baslik.SigortaliIlceAdi = i;
                                break;
                            case "SIGORTALI_TCKIMLIKNO":
                                baslik.TCKimlikNo = i;
                                break;
                            case "SIGORTALI_VERGINO":
                                baslik.VergiNo = i;
                                break;
                            case "SIGORTALI_ADI":
                                baslik.SigortaliAdi = i;
                                break;
                            case "DAIN_MURTEHIN":
                                baslik.DainMurtehin = i;
                                break;
                            case "SANAL_POS":
                                baslik.SanalPos = i;
                                break;
                            case "ONCEKI_SIRKETKODU":
                                baslik.OncekiSirketKodu = i;
                                break;
                            case "ONCEKI_ACENTEKODU":
                                baslik.OncekiAcenteKodu = i;
                                break;
                            case "ONCEKI_POLICENO":
                                baslik.OncekiPoliceNo = i;
                                break;
                            case "ONCEKI_YENILENO":
                                baslik.OncekiYenilemeNo = i;
                                break;
                            case "ARACMODELYILI":
                                baslik.AracModelYili = i;
                                break;
                            case "ARACMARKASI":
                                baslik.AracMarkasi = i;
                                break;
                            case "MARKAKODU":
                                baslik.MarkaKodu = i;
                                break;
                            case "TIPKODU":
                                baslik.TipKodu = i;
                                break;
                            case "TESCILBELGE":
                                baslik.TescilBelge = i;
                                break;
                            case "ARACKULLANIMTARZI":
                                baslik.AracKullanimTarzi = i;
                                break;
                            case "ARAC_MARKA_TIPI":
                                baslik.AracMarkaTipi = i;
                                break;
                            case "ARACMOTORNO":
                                baslik.AracMotorNo = i;
                                break;
                            case "ARACSASINO":
                                baslik.AracSasiNo = i;
                                break;
                            case "TRAFIKTESCILTARIHI":
                                baslik.TrafikTescilTarihi = i;
                                break;
                            case "ARACTRAFIKCIKIS":
                                baslik.AracTrafikCikis = i;
                                break;
                            case "ARACYOLCUSAYISI":
                                baslik.AracYolcuSayisi = i;
                                break;
                            case "DASK_POLICE_NO":
                                baslik.DaskPoliceNo = i;
                                break;
                        }
                        // i advances for every element that has a colon, matched or not, so it
                        // tracks array position. An element without a colon throws before this
                        // line and does not advance i, which shifts the positions recorded for all
                        // later elements.
                        i++;
                    }
                    catch { }
                }
                // The last policy numbers are kept across elements so that installment-only
                // elements can find their policy in the pool.
                string polNo = string.Empty;
                string zylNo = string.Empty;
                string yenNo = string.Empty;
                foreach (var item in o[bb])
                {
                    // Only elements with more than one child token are treated as rows;
                    // single-token elements, such as one-property column descriptors, are skipped.
                    if (item.Count() > 1)
                    {
                        try
                        {
                            PoliceSurrogate p = new PoliceSurrogate();
                            bool policeVar = false;
                            // Elements with a ColumnsInfo key are policy rows unless that key's
                            // value is "POLICE_NO"; elements without the key are handled as
                            // installment rows.
                            if (AlanVar(item, "ColumnsInfo"))
                            {
                                if ((string)item["ColumnsInfo"] != "POLICE_NO")
                                {
                                    // A missing key makes the indexer return null and ToString
                                    // throw, so the element counts as IsHatali and the numbers
                                    // remain from the previous policy.
                                    polNo = item[notitle + baslik.PoliceNo].ToString();
                                    zylNo = item[notitle + baslik.ZeyilNo].ToString();
                                    yenNo = item[notitle + baslik.YenilemeNo].ToString();

                                    // Same duplicate rule as the Excel path: all three numbers
                                    // must match an entry in kontrol exactly.
                                    policeVar = kontrol.Exists(x => x.PoliceNo == polNo && x.ZeyilNo == zylNo && x.YenilemeNo == yenNo);
                                    if (!policeVar)
                                    {
                                        p.SirketAdi = "Albaraka";
                                        p.SirketKodu = "AB";
                                        p.Plaka = string.Empty;
                                        p.PoliceNo = polNo;
                                        p.ZeyilNo = zylNo;
                                        p.YenilemeNo = yenNo;

                                        // Unlike the Excel path there is no fallback to
                                        // acentekodu; without the key AcenteNo stays unset.
                                        if (baslik.AcenteNo > 0)
                                        {
                                            if (AlanVar(item, notitle + baslik.AcenteNo))
                                            {
                                                p.AcenteNo = item[notitle + baslik.AcenteNo].ToString();
                                            }
                                        }
                                        // Each field is read only when its column was mapped to a
                                        // position above 0 and the element has the matching DATA
                                        // key. Dates are normalised the same way as in excelOku.
                                        if (baslik.TanzimTarihi > 0)
                                        {
                                            if (AlanVar(item, notitle + baslik.TanzimTarihi))
                                            {
                                                p.TanzimTarihi = DateTime.Parse(item[notitle + baslik.TanzimTarihi].ToString().Replace("00:00:00", String.Empty).Replace('/', '.'));
                                            }
                                        }
                                        if (baslik.BaslangicTarihi > 0)
                                        {
                                            if (AlanVar(item, notitle + baslik.BaslangicTarihi))
                                            {
                                                p.BaslangicTarihi = DateTime.Parse(item[notitle + baslik.BaslangicTarihi].ToString().Replace("00:00:00", String.Empty).Replace('/', '.'));
                                            }
                                        }
                                        if (baslik.BitisTarihi > 0)
                                        {
                                            if (AlanVar(item, notitle + baslik.BitisTarihi))
                                            {
                                                p.BitisTarihi = DateTime.Parse(item[notitle + baslik.BitisTarihi].ToString().Replace("00:00:00", String.Empty).Replace('/', '.'));
                                            }
                                        }
                                        if (baslik.SigortaliAdi > 0)
                                        {
                                            if (AlanVar(item, notitle + baslik.SigortaliAdi))
                                            {
                                                p.SigortaliAdi = item[notitle + baslik.SigortaliAdi].ToString();
                                            }
                                        }
                                        if (baslik.SigortaliAdres > 0)
                                        {
                                            if (AlanVar(item, notitle + baslik.SigortaliAdres))
                                            {
                                                p.SigortaliAdres = item[notitle + baslik.SigortaliAdres].ToString();
                                            }
                                        }
                                        // A non-empty or empty personal ID both overwrite the tax
                                        // number here, because only key presence is checked.
                                        if (baslik.VergiNo > 0)
                                        {
                                            if (AlanVar(item, notitle + baslik.VergiNo))
                                            {
                                                p.TCVergiNo = item[notitle + baslik.VergiNo].ToString();
                                            }
                                        }
                                        if (baslik.TCKimlikNo > 0)
                                        {
                                            if (AlanVar(item, notitle + baslik.TCKimlikNo))
                                            {
                                                p.TCVergiNo = item[notitle + baslik.TCKimlikNo].ToString();
                                            }
                                        }
                                        if (baslik.SigortaEttirenAdi > 0)
                                        {
                                            if (AlanVar(item, notitle + baslik.SigortaEttirenAdi))
                                            {
                                                p.SigortaEttirenAdi = item[notitle + baslik.SigortaEttirenAdi].ToString();
                                            }
                                        }
                                        if (baslik.SigortaEttirenAdresi > 0)
                                        {
                                            if (AlanVar(item, notitle + baslik.SigortaEttirenAdresi))
                                            {
                                                p.SigortaEttirenAdresi = item[notitle + baslik.SigortaEttirenAdresi].ToString();
                                            }
                                        }
                                        if (baslik.SigortaEttirenVergiNo > 0)
                                        {
                                            if (AlanVar(item, notitle + baslik.SigortaEttirenVergiNo))
                                            {
                                                p.SigortaEttirenTCVergi = item[notitle + baslik.SigortaEttirenVergiNo].ToString();
                                            }
                                        }
                                        if (baslik.SigortaEttirenTCKimlikNo > 0)
                                        {
                                            if (AlanVar(item, notitle + baslik.SigortaEttirenTCKimlikNo))
                                            {
                                                p.SigortaEttirenTCVergi = item[notitle + baslik.SigortaEttirenTCKimlikNo].ToString();
                                            }
                                        }
                                        if (baslik.SigortaEttirenEPosta > 0)
                                        {
                                            if (AlanVar(item, notitle + baslik.SigortaEttirenEPosta))
                                            {
                                                p.SigortaEttirenEPosta = item[notitle + baslik.SigortaEttirenEPosta].ToString();
                                            }
                                        }
                                        if (baslik.RizikoAdres > 0)
                                        {
                                            if (AlanVar(item, notitle + baslik.RizikoAdres))
                                            {
                                                p.RizikoAdres = item[notitle + baslik.RizikoAdres].ToString();
                                            }
                                        }
                                        if (baslik.UrunKodu > 0)
                                        {
                                            if (AlanVar(item, notitle + baslik.UrunKodu))
                                            {
                                                p.UrunKodu = item[notitle + baslik.UrunKodu].ToString();
                                            }
                                        }
                                        if (baslik.UrunAdi > 0)
                                        {
                                            if (AlanVar(item, notitle + baslik.UrunAdi))
                                            {
                                                p.UrunAdi = item[notitle + baslik.UrunAdi].ToString();
                                            }
                                        }
                                        if (baslik.Plaka > 0)
                                        {
                                            if (AlanVar(item, notitle + baslik.Plaka))
                                            {
                                                p.Plaka = item[notitle + baslik.Plaka].ToString().Replace(" ", String.Empty);
                                            }
                                        }
                                        if (baslik.NetPrim > 0)
                                        {
                                            if (AlanVar(item, notitle + baslik.NetPrim))
                                            {
                                                // There is no empty check before parsing, so a
                                                // present but blank value throws. The element then
                                                // counts as IsHatali and the policy is not added.
                                                p.NetPrim = decimal.Parse(item[notitle + baslik.NetPrim].ToString().Replace('.', ','));
                                            }
                                        }
                                        if (baslik.BrutPrim > 0)
                                        {
                                            if (AlanVar(item, notitle + baslik.BrutPrim))
                                            {
                                                p.BrutPrim = decimal.Parse(item[notitle + baslik.BrutPrim].ToString().Replace('.', ','));
                                            }
                                        }
                                        if (baslik.Komisyon > 0)
                                        {
                                            if (AlanVar(item, notitle + baslik.Komisyon))
                                            {
                                                p.Komisyon = decimal.Parse(item[notitle + baslik.Komisyon].ToString().Replace('.', ','));
                                            }
                                        }
                                        if (baslik.GiderVergisi > 0)
                                        {
                                            if (AlanVar(item, notitle + baslik.GiderVergisi))
                                            {
                                                p.GiderVergisi = decimal.Parse(item[notitle + baslik.GiderVergisi].ToString().Replace('.', ','));
                                            }
                                        }
                                        if (baslik.GuvenceHesapPayi > 0)
                                        {
                                            if (AlanVar(item, notitle + baslik.GuvenceHesapPayi))
                                            {
                                                p.GuvenceHesapPayi = decimal.Parse(item[notitle + baslik.GuvenceHesapPayi].ToString().Replace('.', ','));
                                            }
                                        }
                                        if (baslik.TrafikGelistirmeFonu > 0)
                                        {
                                            if (AlanVar(item, notitle + baslik.TrafikGelistirmeFonu))
                                            {
                                                p.TrafikGelistirmeFonu = decimal.Parse(item[notitle + baslik.TrafikGelistirmeFonu].ToString().Replace('.', ','));
                                            }
                                        }
                                        if (baslik.YSV > 0)
                                        {
                                            if (AlanVar(item, notitle + baslik.YSV))
                                            {
                                                p.YSV = decimal.Parse(item[notitle + baslik.YSV].ToString().Replace('.', ','));
                                            }
                                        }
                                        if (baslik.DovizTipi > 0)
                                        {
                                            if (AlanVar(item, notitle + baslik.DovizTipi))
                                            {
                                                p.DovizTipi = item[notitle + baslik.DovizTipi].ToString().Trim();
                                            }
                                        }
                                        string str = string.Empty;
                                        try
                                        {
                                            // A mapped column whose key is missing gives a null
                                            // token; ToString on it throws and the rate falls back
                                            // to 1, as does any unparsable text.
                                            str = baslik.Kur > 0 ? item[notitle + baslik.Kur].ToString() : string.Empty;

                                            p.Kur = float.Parse(str.Replace('.', ','));
                                        }
                                        catch
                                        {
                                            p.Kur = 1;
                                        }
                                        // The instance-wide SanalPos flag forces virtual POS for
                                        // every policy in this path, in addition to a "VAR" cell.
                                        if ((baslik.SanalPos > 0 && AlanVar(item, notitle + baslik.SanalPos) && item[notitle + baslik.SanalPos].ToString() == "VAR") || SanalPos)
                                        {
                                            p.SanalPos = true;
                                        }
                                        if (baslik.AracMarkasi > 0)
                                        {
                                            if (AlanVar(item, notitle + baslik.AracMarkasi))
                                            {
                                                p.AracMarkasi = item[notitle + baslik.AracMarkasi].ToString();
                                            }
                                        }
                                        if (baslik.MarkaKodu > 0)
                                        {
                                            if (AlanVar(item, notitle + baslik.MarkaKodu))
                                            {
                                                p.AracKodu = item[notitle + baslik.MarkaKodu].ToString();
                                            }
                                        }
                                        if (baslik.TipKodu > 0)
                                        {
                                            if (AlanVar(item, notitle + baslik.TipKodu))
                                            {
                                                p.AracKodu = p.AracKodu + item[notitle + baslik.TipKodu].ToString();
                                            }
                                        }
                                        if (baslik.AracMotorNo > 0)
                                        {
                                            if (AlanVar(item, notitle + baslik.AracMotorNo))
                                            {
                                                p.AracMotorNo = item[notitle + baslik.AracMotorNo].ToString();
                                            }
                                        }
                                        if (baslik.AracSasiNo > 0)
                                        {
                                            if (AlanVar(item, notitle + baslik.AracSasiNo))
                                            {
                                                p.AracSasiNo = item[notitle + baslik.AracSasiNo].ToString();
                                            }
                                        }
                                        if (baslik.AracMarkaTipi > 0)
                                        {
                                            if (AlanVar(item, notitle + baslik.AracMarkaTipi))
                                            {
                                                p.AracMarkaTipi = item[notitle + baslik.AracMarkaTipi].ToString();
                                            }
                                        }
                                        if (baslik.AracModelYili > 0)
                                        {
                                            if (AlanVar(item, notitle + baslik.AracModelYili))
                                            {
                                                p.AracModelYili = item[notitle + baslik.AracModelYili].ToString();
                                            }
                                        }
                                        if (baslik.TescilBelge > 0)
                                        {
                                            if (AlanVar(item, notitle + baslik.TescilBelge))
                                            {
                                                p.TescilBelge = item[notitle + baslik.TescilBelge].ToString();
                                            }
                                        }
                                        if (baslik.AracKullanimTarzi > 0)
                                        {
                                            if (AlanVar(item, notitle + baslik.AracKullanimTarzi))
                                            {
                                                p.AracKullanimTarzi = item[notitle + baslik.AracKullanimTarzi].ToString();
                                            }
                                        }
                                        if (baslik.AracYolcuSayisi > 0)
                                        {
                                            if (AlanVar(item, notitle + baslik.AracYolcuSayisi))
                                            {
                                                p.AracYolcuSayisi = item[notitle + baslik.AracYolcuSayisi].ToString();
                                            }
                                        }
                                        if (baslik.TrafikTescilTarihi > 0)
                                        {
                                            if (AlanVar(item, notitle + baslik.TrafikTescilTarihi))
                                            {
                                                p.TrafikTescilTarihi = item[notitle + baslik.TrafikTescilTarihi].ToString().Replace("00:00:00", String.Empty).Replace('/', '.');
                                            }
                                        }
                                        if (baslik.AracTrafikCikis > 0)
                                        {
                                            if (AlanVar(item, notitle + baslik.AracTrafikCikis))
                                            {
                                                p.AracTrafikCikis = item[notitle + baslik.AracTrafikCikis].ToString().Replace("00:00:00", String.Empty).Replace('/', '.');
                                            }
                                        }

                                        // Only this reader fills ZeyilKodu from the data, and it
                                        // does not copy it into ZeyilKod as excelOku does.
                                        if (baslik.ZeyilKodu > 0)
                                        {
                                            if (AlanVar(item, notitle + baslik.ZeyilKodu))
                                            {
                                                p.ZeyilKodu = item[notitle + baslik.ZeyilKodu].ToString();
                                            }
                                        }

                                        if (baslik.ZeyilAdi > 0)
                                        {
                                            if (AlanVar(item, notitle + baslik.ZeyilAdi))
                                            {
                                                p.ZeyilAdi = item[notitle + baslik.ZeyilAdi].ToString();
                                            }
                                        }

                                        if (baslik.DaskPoliceNo > 0)
                                        {
                                            if (AlanVar(item, notitle + baslik.DaskPoliceNo))
                                            {
                                                p.DaskPoliceNo = item[notitle + baslik.DaskPoliceNo].ToString();
                                            }
                                        }
                                        if (baslik.OncekiAcenteKodu > 0)
                                        {
                                            if (AlanVar(item, notitle + baslik.OncekiAcenteKodu))
                                            {
                                                p.OncekiAcenteKodu = item[notitle + baslik.OncekiAcenteKodu].ToString();
                                            }
                                        }
                                        if (baslik.OncekiPoliceNo > 0)
                                        {
                                            if (AlanVar(item, notitle + baslik.OncekiPoliceNo))
                                            {
                                                p.OncekiPoliceNo = item[notitle + baslik.OncekiPoliceNo].ToString();
                                            }
                                        }
                                        if (baslik.OncekiSirketKodu > 0)
                                        {
                                            if (AlanVar(item, notitle + baslik.OncekiSirketKodu))
                                            {
                                                p.OncekiSirketKodu = item[notitle + baslik.OncekiSirketKodu].ToString();
                                            }
                                        }
                                        if (baslik.OncekiYenilemeNo > 0)
                                        {
                                            if (AlanVar(item, notitle + baslik.OncekiYenilemeNo))
                                            {
                                                p.OncekiYenilemeNo = item[notitle + baslik.OncekiYenilemeNo].ToString();
                                            }
                                        }
                                        if (baslik.DainMurtehin > 0)
                                        {
                                            if (AlanVar(item, notitle + baslik.DainMurtehin))
                                            {
                                                p.DainiMurtehin = item[notitle + baslik.DainMurtehin].ToString();
                                            }
                                        }
                                        try
                                        {
                                            if (baslik.SigortaliDogumTarihi > 0)
                                            {
                                                if (AlanVar(item, notitle + baslik.SigortaliDogumTarihi))
                                                {
                                                    p.SigortaliDogumTarihi = item[notitle + baslik.SigortaliDogumTarihi].ToString().Replace("00:00:00", String.Empty).Replace('/', '.');
                                                }
                                            }
                                        }
                                        catch
                                        {

                                        }

                                        // Plate normalisation, registration split and vehicle
                                        // record are the same as in excelOku, with the same
                                        // examples and swallowed failures.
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

                                        // Reporting month and year, rate defaulting and TL
                                        // conversion follow the same rules as the Excel path:
                                        // "YEN" amounts are copied as they are and others are
                                        // multiplied by Kur and rounded to 2 places.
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
                                        // Name splitting and identity types follow the
                                        // 11-character rule used in excelOku.
                                        if (p.TCVergiNo != string.Empty && p.TCVergiNo != null)
                                        {
                                            if (p.TCVergiNo.Length == 11)
                                            {
                                                string s2 = p.SigortaliAdi ?? string.Empty;
                                                p.SigortaliSoyadi = s2.Contains(" ") ? s2.Substring(s2.LastIndexOf(' '), s2.Length - s2.LastIndexOf(' ')).Trim() : string.Empty;
                                                p.SigortaliAdi = s2.Contains(" ") ? s2.Substring(0, s2.LastIndexOf(' ')) : s2;
                                                p.SKimlikTipi = (int)BelgeTip.T;
                                            }
                                            else
                                            {
                                                p.SigortaliSoyadi = string.Empty;
                                                p.SKimlikTipi = (int)BelgeTip.V;
                                            }
                                        }
                                        if (p.TCVergiNo == null)
                                        {
                                            string s2 = p.SigortaliAdi ?? string.Empty;
                                            p.SigortaliSoyadi = s2.Contains(" ") ? s2.Substring(s2.LastIndexOf(' '), s2.Length - s2.LastIndexOf(' ')).Trim() : string.Empty;
                                            p.SigortaliAdi = s2.Contains(" ") ? s2.Substring(0, s2.LastIndexOf(' ')) : s2;
                                        }
                                        // Parts are joined without trimming, so a company name
                                        // with an empty surname ends in a space: "ACME LTD" gives
                                        // "ACME LTD ".
                                        p.SigortaliUnvan = p.SigortaliAdi + " " + p.SigortaliSoyadi;
                                        if (p.Arac != null) p.Arac.RuhsatSahibi = p.SigortaliUnvan;

                                        if (p.SigortaEttirenTCVergi != string.Empty && p.SigortaEttirenTCVergi != null)
                                        {
                                            if (p.SigortaEttirenTCVergi.Length == 11)
                                            {
                                                string s2 = p.SigortaEttirenAdi ?? string.Empty;
                                                p.SigortaEttirenSoyadi = s2.Contains(" ") ? s2.Substring(s2.LastIndexOf(' '), s2.Length - s2.LastIndexOf(' ')).Trim() : string.Empty;
                                                p.SigortaEttirenAdi = s2.Contains(" ") ? s2.Substring(0, s2.LastIndexOf(' ')) : s2;
                                                p.SEKimlikTipi = (int)BelgeTip.T;
                                            }
                                            else
                                            {
                                                p.SigortaEttirenSoyadi = string.Empty;
                                                p.SEKimlikTipi = (int)BelgeTip.V;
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
                                            // Same branch lookup as excelOku, falling back to 19
                                            // when the product code maps to no known branch.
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
                                        // Unlike the Excel path, a mapped IS_AKTIF column is not
                                        // read here; its mapping only stops the endorsement lookup
                                        // from overriding this premium-based value.
                                        p.isAktif = p.BrutPrim >= 0;
                                        try
                                        {
                                            if (string.IsNullOrEmpty(p.ZeyilKodu))
                                            {
                                                p.ZeyilKodu = "0";
                                            }

                                            if (!string.IsNullOrEmpty(p.ZeyilKodu))
                                            {
                                                // The lookup is made with the endorsement code,
                                                // which defaults to "0", whereas excelOku looks up
                                                // by endorsement name.
                                                object[] zeyil = ZeyilTipi.Zeyil(p.ZeyilKodu.Trim(), "AB");
                                                if (zeyil[0] != null)
                                                {
                                                    p.ZeyilKodu = zeyil[0] == null ? "00" : zeyil[0].ToString();
                                                    if (baslik.isAktif == 0 && zeyil[1] != null)
                                                    {
                                                        p.isAktif = bool.Parse(zeyil[1].ToString());
                                                    }
                                                }
                                            }
                                        }
                                        catch { }

                                        // When both IDs are null the foreign ID key is read
                                        // without a presence check, so a missing key throws and
                                        // the element counts as IsHatali.
                                        if (baslik.YabanciKimlikNo > 0 && p.TCVergiNo == null & p.SigortaEttirenTCVergi == null)
                                        {
                                            p.TCVergiNo = item[notitle + baslik.YabanciKimlikNo].ToString();
                                            p.SigortaEttirenTCVergi = p.TCVergiNo;
                                            p.SKimlikTipi = 2;
                                            p.SEKimlikTipi = 2;
                                        }

                                        p.Taksit = new List<TaksitlerSurregate>();
                                        try
                                        {
                                            // The first installment is taken from the policy
                                            // element itself when it has the amount key; the date
                                            // is set only if its own key is present.
                                            if (AlanVar(item, notitle + baslik.TaksitTutari))
                                            {
                                                TaksitlerSurregate t2 = new TaksitlerSurregate();
                                                t2.TaksitNo = 1;
                                                if (AlanVar(item, notitle + baslik.TaksitTarihi))
                                                {
                                                    t2.Tarih = Convert.ToDateTime(item[notitle + baslik.TaksitTarihi].ToString().Replace("00:00:00", String.Empty).Replace('/', '.'));
                                                }

                                                if (AlanVar(item, notitle + baslik.TaksitTutari))
                                                {
                                                    t2.Tutar = decimal.Parse(item[notitle + baslik.TaksitTutari].ToString().Replace('.', ','));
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

                                        // New policies join the pool and IsTransfer grows;
                                        // duplicates below only grow IsKayitli.
                                        p.DisAcente = isDisAcente;
                                        havuzListesi.Add(p);
                                        IsTransfer++;
                                        barDurum.Durum++;
                                    }
                                    else if (policeVar)
                                    {
                                        IsKayitli++;
                                        barDurum.Durum++;
                                    }

                                    // Every policy row, new or duplicate, counts as read in this
                                    // path.
                                    IsOkunan++;
                                    barDurum.Durum++;
                                }
                                else if (polNo != string.Empty && !policeVar)
                                {
                                    // An element without ColumnsInfo adds an installment only when
                                    // both the date and amount keys are present and a policy row
                                    // has already been seen.
                                    if (AlanVar(item, notitle + baslik.TaksitTarihi))
                                    {
                                        if (AlanVar(item, notitle + baslik.TaksitTutari))
                                        {
                                            try
                                            {
                                                // Finds the pool entry for the last policy numbers.
                                                // If that policy was a duplicate or failed, p is
                                                // null and the swallowed exception drops the
                                                // installment.
                                                p = havuzListesi.Where(pl => pl.PoliceNo == polNo && pl.ZeyilNo == zylNo && pl.YenilemeNo == yenNo).FirstOrDefault();
                                                if (p.Taksit == null)
                                                {
                                                    p.Taksit = new List<TaksitlerSurregate>();
                                                }
                                                TaksitlerSurregate t2 = new TaksitlerSurregate();
                                                t2.TaksitNo = p.Taksit.Count + 1;
                                                if (item[notitle + baslik.TaksitTarihi] != null)
                                                {
                                                    t2.Tarih = Convert.ToDateTime(item[notitle + baslik.TaksitTarihi].ToString().Replace("00:00:00", String.Empty).Replace('/', '.'));
                                                }

                                                if (item[notitle + baslik.TaksitTutari] != null)
                                                {
                                                    t2.Tutar = decimal.Parse(item[notitle + baslik.TaksitTutari].ToString().Replace('.', ','));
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

                // Removes the temporary file named by geciciDosya when it exists.
                if (System.IO.File.Exists(geciciDosya))
                {
                    System.IO.File.Delete(geciciDosya);
                }
            }
            catch (Exception ex)
            {
                // Logs any failure outside individual rows, such as malformed JSON or the rewrite
                // steps, and marks the status with Durum.Log(5).
                log = Durum.Log(5);
                barDurum.Durum++;
                LogYaz(ex.Message, "Transfer.Exception");
            }
        }

        /// <summary>
        /// True when the token has a non-null value under the key. A property present with a JSON
        /// null still counts, because Newtonsoft returns a JValue for it, and its ToString is
        /// empty.
        /// </summary>
        bool AlanVar(JToken item, string key)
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

        /// <summary>
        /// Turns a year-month-day text into day.month.year with two-digit day and month. Only the
        /// first 10 characters are used, so "1999-12-31T08:00:00" gives "31.12.1999". Input shorter
        /// than 10 characters, or with fewer than three parts after splitting on ayrac, throws.
        /// </summary>
        public string TarihFormatDuzenle(string str, char ayrac = '-')
        {
            string[] strs = str.Substring(0, 10).Split(ayrac);
            // Pads single-digit parts: "2012-3-5" followed by two more characters splits to day
            // "5" and month "3", which become "05" and "03".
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
