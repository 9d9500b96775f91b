/*
 * Turns a spreadsheet of policy rows into PoliceSurrogate records and sends them to the policy
 * service pool. TransferAl saves the workbook at dosyaYolu as JSON beside it, reads the text back
 * and passes it to jsonOku. jsonOku builds one record per new policy row and attaches installments
 * from the follow-up rows to the record they follow. Records accumulate in policeler, which
 * SendToPool uploads asynchronously. Give kontrol, acentekodu, SanalPos, isDisAcente, epPolice,
 * perKullanici and perSifre their values before TransferAl runs; the Is* counters and barDurum
 * report progress.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Security.Cryptography.X509Certificates;
using System.Windows.Forms;
using System.IO;
using System.ServiceModel;
using TransferLibrary.ServicePolice;
using HtmlAgilityPack;
using System.Net.Security;
using System.Security.Cryptography;
using Newtonsoft.Json;
using System.Xml.Serialization;
using System.Xml.Schema;
using BeltaVik;
namespace TransferLibrary
{
    public partial class tSydedex
    {
        /// <summary>
        /// Progress counter that OnPoolAdded also advances. jsonOku bumps Durum once after parsing,
        /// twice for each row that becomes a new policy and once for each other row with a policy
        /// number. Rows that throw or carry no number add nothing, and the outer catch adds one
        /// more.
        /// </summary>
        public tbar.BarDurum barDurum = new tbar.BarDurum();

        /// <summary>
        /// Every policy jsonOku builds ends up here, and SendToPool uploads the whole list. jsonOku
        /// only adds to it, so a repeated TransferAl call sends the earlier entries again unless
        /// the list is emptied in between.
        /// </summary>
        private List<PoliceSurrogate> policeler = new List<PoliceSurrogate>();
        /// <summary>
        /// Policy numbers to skip. A row whose POLICE_NO appears here is counted in IsKayitli
        /// instead of being mapped, and the installment rows that follow it are passed over too.
        /// </summary>
        public List<HavuzKontrol> kontrol = new List<HavuzKontrol>();
        public List<PoliceSurrogate> police = new List<PoliceSurrogate>();
        public List<PoliceEklerSurregate> ekler = new List<PoliceEklerSurregate>();
        public List<HasarSurregate> hasar = new List<HasarSurregate>();
        public List<TahsilatHavuzuSurregate> tahsilat = new List<TahsilatHavuzuSurregate>();
        private PoliceSurrogate aktifPolice = new PoliceSurrogate();
        public string log = string.Empty;
        public string Folder = string.Empty;
        public string Klasor = string.Empty;
        public string kullaniciAdi = string.Empty;
        public string sifre = string.Empty;
        public string perKullanici = string.Empty;
        public string perSifre = string.Empty;
        public string acentekodu = string.Empty;
        public bool isProxy = true;
        public string proxy = string.Empty;
        public string tcNo = string.Empty;
        public string hatalog = string.Empty;
        Microsoft.Office.Interop.Excel.Application appExcel = new Microsoft.Office.Interop.Excel.Application();
        public string SirketAdi = string.Empty;
        /// <summary>
        /// Endpoint for each PoliceServiceClient that SendToPool and WriteLog create. Both can run
        /// during TransferAl, so it must be assigned first.
        /// </summary>
        public EndpointAddress epPolice;
        public int IsDogaOkunan;
        public bool dur = false;
        public bool SanalPos = false;
        /// <summary>
        /// Assigned, not added to, in jsonOku as the number of rows whose ZEYL_TIP_KODU is null or
        /// empty, and printed in the pool log messages.
        /// </summary>
        public int IsOkunan = 0;
        public int IsTransfer = 0;
        /// <summary>
        /// Raised by OnPoolAdded by the number of records the pool reports as saved. That happens
        /// asynchronously, so it may still be unchanged when TransferAl returns.
        /// </summary>
        public int IsKaydedilen = 0;
        public int IsKayitli = 0;
        public int IsHatali = 0;
        public int SirketSifre = 0;
        public int PerID = 0;
        public bool isFolder = false;
        public bool isDelete = false;
        public bool isDisAcente = false;
        public int Limit = 0;
        public TimeSpan Fark;
        public int hatakodu = 0;
        public bool isKosullu = false;

        List<Police> policeListesi = new List<Police>();
        public string dosyaYolu = string.Empty;
        public List<CookieBilgisi> kukiler = new List<CookieBilgisi>();
        public tSydedex()
        {
        }
        /// <summary>
        /// Only swaps kukiler for a fresh empty list and returns false on every path, so a caller
        /// testing the result always sees false.
        /// </summary>
        public bool GirisYap()
        {
            try
            {
                kukiler = new List<CookieBilgisi>();
            }
            catch (Exception)
            {
            }

            return false;
        }
        string jsonDosyaYolu = string.Empty;

        /// <summary>
        /// Does not wait for the upload. SendToPool only starts the asynchronous call, so the
        /// returned list is the local result and pool-side counts arrive later through OnPoolAdded.
        /// </summary>
        public List<PoliceSurrogate> TransferAl()
        {
            // With no path the conversion is skipped, but whatever policeler already holds is
            // still sent and returned.
            if (!string.IsNullOrWhiteSpace(dosyaYolu))
            {
                // The JSON file keeps the workbook's name and folder with the extension changed,
                // so list.xlsx yields list.json.
                jsonDosyaYolu = Path.ChangeExtension(dosyaYolu, ".json");
                // Aspose.Cells picks the output format from the .json extension, so the sheet is
                // written as JSON whose row objects jsonOku maps onto Transfer.
                Aspose.Cells.Workbook excel = new Aspose.Cells.Workbook(dosyaYolu);
                excel.Save(jsonDosyaYolu);
                StreamReader sr = new StreamReader(new FileStream(jsonDosyaYolu, FileMode.Open, FileAccess.Read), Encoding.UTF8);
                string jsonMetni = sr.ReadToEnd();
                sr.Close();
                jsonOku(jsonMetni);
            }
            if (policeler.Count() > 0)
            {
                SendToPool();
            }
            return policeler;
        }
        /// <summary>
        /// A row carrying a POLICE_NO starts a policy, and a row without one is read as an extra
        /// installment of the policy last named.
        /// </summary>
        public void jsonOku(string json)
        {
            try
            {


                // JSON that is not an array of row objects throws here, and the outer catch logs
                // the message through WriteLog without touching policeler.
                List<Transfer> satirlar = JsonConvert.DeserializeObject<List<Transfer>>(json);
                // Any row without a type code counts, whether it starts a policy or not: five rows
                // of which two carry a code give IsOkunan = 3.
                IsOkunan = satirlar.Where(p => p.ZEYL_TIP_KODU == "" || p.ZEYL_TIP_KODU == null).Count();

                barDurum.Durum++;
                // policeno and kontrol outlive each iteration. A row with no POLICE_NO is tied to
                // the number and the skip decision of the last row that had one.
                string policeno = string.Empty;
                string zeyilno = string.Empty;
                string yenilemeno = string.Empty;
                bool kontrol = false;
                foreach (var item in satirlar)
                {
                    PoliceSurrogate police = new PoliceSurrogate();
                    try
                    {
                        if (item != null)
                        {
                            if (item.POLICE_NO != null)
                            {
                                policeno = item.POLICE_NO;
                                zeyilno = item.ZEYIL_NO;
                                yenilemeno = item.YENILEME_NO;
                                // The local bool shadows the field, so this.kontrol is needed to
                                // reach the list.
                                kontrol = this.kontrol.Exists(p => p.PoliceNo == policeno);
                                if (!kontrol)
                                {

                                    // An exact repeat of policy and endorsement number is dropped
                                    // without touching any counter except barDurum. The same
                                    // policy number with another ZEYIL_NO becomes its own record.
                                    if (policeler.Where(p => p.PoliceNo == policeno && p.ZeyilNo == zeyilno).Count() == 0)
                                    {
                                        // Slashes become dots before parsing with the current
                                        // culture. An unreadable date throws, and the row is
                                        // counted in IsHatali.
                                        police.BaslangicTarihi = DateTime.Parse(item.BASLANGIC_TARIHI.Replace('/', '.'));
                                        police.BitisTarihi = DateTime.Parse(item.BITIS_TARIHI.Replace('/', '.'));
                                        police.TanzimTarihi = DateTime.Parse(item.ONAY_TARIHI.Replace('/', '.'));
                                        police.UrunKodu = item.URUN_NO;
                                        police.UrunAdi = item.URUN_ADI;
                                        police.PoliceNo = item.POLICE_NO;
                                        police.ZeyilNo = item.ZEYIL_NO;
                                        police.YenilemeNo = item.YENILEME_NO;
                                        police.ZeyilKodu = item.ZEYL_TIP_KODU;
                                        police.ZeyilKod = police.ZeyilKodu;
                                        // The company name and code are fixed for every row of
                                        // this import, and the same code is passed to
                                        // ZeyilTipi.Zeyil below.
                                        police.SirketAdi = "DRABEVIO";
                                        police.SirketKodu = "800";
                                        police.AcenteNo = acentekodu;
                                        police.Ay = police.TanzimTarihi.Month;
                                        police.Yil = police.TanzimTarihi.Year;
                                        police.KayitTarihi = DateTime.Now;

                                        // An amount Convert.ToDecimal cannot read throws and fails
                                        // the whole row. A missing DOVIZ_CINSI fails it too at the
                                        // Trim below.
                                        police.NetPrim = Convert.ToDecimal(item.NET_PRIM);
                                        police.BrutPrim = Convert.ToDecimal(item.BRUT_PRIM);
                                        police.Komisyon = Convert.ToDecimal(item.KOMISYON);
                                        police.DovizTipi = item.DOVIZ_CINSI.Trim();

                                        police.NetPrimTL = police.NetPrim;
                                        police.BrutPrimTL = police.BrutPrim;
                                        police.KomisyonTL = police.Komisyon;
                                        police.GiderVergisi = Convert.ToDecimal(item.GDV);
                                        police.GiderVergisiTL = police.GiderVergisi;
                                        police.TrafikGelistirmeFonu = Convert.ToDecimal(item.THGF);
                                        police.TrafikGelistirmeFonuTL = police.TrafikGelistirmeFonu;
                                        police.YSV = Convert.ToDecimal(item.YSV);
                                        police.YSVTL = police.YSV;
                                        police.GuvenceHesapPayi = Convert.ToDecimal(item.GF);
                                        police.GuvenceHesapPayiTL = police.GuvenceHesapPayi;
                                        police.DKomisyon = 0;
                                        // The rate comes from PDvizKuru, else DOVIZ_KURU, else 1.
                                        // The dot is turned into a comma before float.Parse reads
                                        // it with the current culture; under a comma-decimal
                                        // culture 31.25 becomes 31,25 and parses as 31.25.
                                        if (item.PDvizKuru != null)
                                        {
                                            police.Kur = float.Parse(item.PDvizKuru.Replace('.', ','));
                                        }
                                        else if (item.DOVIZ_KURU != null)
                                        {
                                            police.Kur = float.Parse(item.DOVIZ_KURU.Replace('.', ','));
                                        }
                                        else
                                        {
                                            police.Kur = 1;
                                        }
                                        // An E flag on the row forces true; any other value falls
                                        // back to the instance-wide SanalPos.
                                        police.SanalPos = item.PSanalPOS == "E" ? true : SanalPos;
                                        // If a conversion throws, the fields not yet converted
                                        // keep the plain copies made above, and the row still
                                        // continues.
                                        try
                                        {
                                            // A zero rate is treated as 1 so the conversion below
                                            // does not zero every amount; TL currency also forces
                                            // the rate to 1.
                                            if (police.Kur == 0)
                                            {
                                                police.Kur = 1;
                                            }
                                            if (police.DovizTipi == "TL")
                                            {
                                                police.Kur = 1;
                                                police.NetPrimTL = police.NetPrim;
                                                police.BrutPrimTL = police.BrutPrim;
                                                police.KomisyonTL = police.Komisyon;
                                                police.GiderVergisiTL = police.GiderVergisi;
                                                police.YSVTL = police.YSV;
                                                police.TrafikGelistirmeFonuTL = police.TrafikGelistirmeFonu;
                                                police.GuvenceHesapPayiTL = police.GuvenceHesapPayi;
                                            }
                                            else
                                            {
                                                // Each amount passes through float before rounding
                                                // to two places, so only about seven significant
                                                // digits carry over. For example, NetPrim 100.00 at
                                                // Kur 31.25 gives 3125.00.
                                                police.NetPrimTL = Math.Round(Convert.ToDecimal((float)police.NetPrim * police.Kur), 2);
                                                police.BrutPrimTL = Math.Round(Convert.ToDecimal((float)police.BrutPrim * police.Kur), 2);
                                                police.KomisyonTL = Math.Round(Convert.ToDecimal((float)police.Komisyon * police.Kur), 2);
                                                police.GiderVergisiTL = Math.Round(Convert.ToDecimal((float)police.GiderVergisi * police.Kur), 2);
                                                police.YSVTL = Math.Round(Convert.ToDecimal((float)police.YSV * police.Kur), 2);
                                                police.TrafikGelistirmeFonuTL = Math.Round(Convert.ToDecimal((float)police.TrafikGelistirmeFonu * police.Kur), 2);
                                                police.GuvenceHesapPayiTL = Math.Round(Convert.ToDecimal((float)police.GuvenceHesapPayi * police.Kur), 2);
                                            }
                                        }
                                        catch
                                        {
                                        }

                                        // The identity number is preferred. Without it the tax
                                        // number is used, and the whole title goes into
                                        // SigortaliAdi with an empty surname.
                                        police.TCVergiNo = item.TC_KIMLIK_NUMARASI;

                                        if (string.IsNullOrEmpty(police.TCVergiNo))
                                        {
                                            police.TCVergiNo = item.VERGI_KIMLIK_NUMARASI;
                                            police.SigortaliAdi = item.SIGORTALI_UNVANI;
                                            police.SigortaliSoyadi = string.Empty;
                                        }
                                        else
                                        {
                                            // Splits on single spaces. Three parts A B C give name
                                            // A B and surname C. Four parts A B C D give name A
                                            // and surname C D, leaving out B. One or two parts
                                            // give the first and the second. Five or more keep
                                            // only the first two. A null title throws and counts
                                            // the row in IsHatali.
                                            var b = item.SIGORTALI_UNVANI.Split(' ');
                                            if (b.Count() == 3)
                                            {
                                                police.SigortaliAdi = b[0] + " " + b[1];
                                                police.SigortaliSoyadi = b[2];
                                            }
                                            else if (b.Count() == 4)
                                            {
                                                police.SigortaliAdi = b[0];
                                                police.SigortaliSoyadi = b[2] + " " + b[3];

                                            }
                                            else
                                            {
                                                police.SigortaliAdi = b[0];
                                                police.SigortaliSoyadi = b.Count() > 1 ? b[1] : string.Empty;
                                            }
                                        }
                                        if (!string.IsNullOrEmpty(police.TCVergiNo))
                                        {
                                            // Eleven characters mean BelgeTip.T and any other
                                            // length BelgeTip.V; with no number at all the type is
                                            // left unset.
                                            police.SKimlikTipi = police.TCVergiNo.Length == 11 ? (int)BelgeTip.T : (int)BelgeTip.V;
                                        }
                                    // The policyholder is copied from the insured, so both carry
                                    // the same identity and name.
                                    police.SigortaliUnvan = item.SIGORTALI_UNVANI;
                                    police.SigortaEttirenTCVergi = police.TCVergiNo;
                                    police.SigortaEttirenAdi = police.SigortaliAdi;
                                    police.SigortaEttirenSoyadi = police.SigortaliSoyadi;
                                    if (!string.IsNullOrEmpty(police.SigortaEttirenTCVergi))
                                    {
                                        police.SEKimlikTipi = police.SigortaEttirenTCVergi.Length == 11 ? (int)BelgeTip.T : (int)BelgeTip.V;
                                    }
                                    police.AracKodu = item.MARKA_KODU;
                                    police.AracMarkasi = item.MARKA;
                                    police.AracMarkaTipi = item.TIPI;
                                    police.AracMotorNo = item.MOTOR_NO;
                                    police.AracSasiNo = item.SASI_NO;
                                    police.AracModelYili = item.IMAL_YILI_MODEL;
                                    police.AracKullanimTarzi = item.KULLANIM_KODU;
                                    police.tescilNo = item.TESCIL_BELGE_SERI_KOD;

                                    // One installment is created here. Without PTaksitTarihi it
                                    // covers the full BrutPrim on the approval date; otherwise the
                                    // row's own date and amount are used.
                                    police.Taksit = new List<TaksitlerSurregate>();
                                    TaksitlerSurregate taksit = new TaksitlerSurregate();
                                    taksit.TaksitNo = 1;
                                    if (item.PTaksitTarihi == null)
                                    {
                                        taksit.Tarih = police.TanzimTarihi;
                                        taksit.Tutar = police.BrutPrim;
                                    }
                                    else
                                    {
                                        taksit.Tarih = DateTime.Parse(item.PTaksitTarihi.Replace('/', '.'));
                                        taksit.Tutar = Convert.ToDecimal(item.PTaksitTutari);
                                    }
                                    // Refunds keep negative installments: BrutPrim -200 with
                                    // PTaksitTutari 50 stores -50.
                                    if (police.BrutPrim < 0 && taksit.Tutar > 0)
                                    {
                                        taksit.Tutar = taksit.Tutar * -1;
                                    }
                                    taksit.OdenenTutar = 0;
                                    taksit.SanalPos = police.SanalPos;
                                    taksit.isSirket = true;
                                    police.Taksit.Add(taksit);
                                    //  Plaka
                                    if (!string.IsNullOrEmpty(item.PLAKA))
                                    {
                                        // After the Plaka helper, the province part is padded: if
                                        // just one of the first two characters is a digit, a 0 is
                                        // put in front, so a result starting 6A becomes 06A. A
                                        // plate shorter than two characters throws into the empty
                                        // catch and stays as Plaka returned it.
                                        police.Plaka = Plaka(item.PLAKA);
                                        string il = string.Empty;
                                        try
                                        {
                                            string ilText = police.Plaka.Substring(0, 2);
                                            foreach (var k in ilText)
                                            {
                                                if (char.IsDigit(k))
                                                {
                                                    il += k;
                                                }
                                            }
                                            if (il.Length == 1)
                                            {
                                                police.Plaka = "0" + police.Plaka;
                                            }
                                            else if (il.Length == 3)
                                            {
                                                police.Plaka = police.Plaka.Substring(1);
                                            }
                                        }
                                        catch
                                        {
                                        }
                                    }
                                    //  Branşlar
                                    try
                                    {
                                        // Matched on the exact product name. An unmatched product
                                        // gets BransNo 19 with Brans left unset.
                                        var Brans = Branslar.branslar.Find(p => p.BransAdi == item.URUN_ADI);
                                        if (Brans != null)
                                        {
                                            police.Brans = Brans.BransAdi;
                                            police.BransNo = Brans.BransNo;
                                        }
                                        else
                                        {
                                            police.BransNo = 19;
                                        }
                                    }
                                    catch
                                    {
                                    }
                                    // Active unless the gross premium is negative; a recognised
                                    // endorsement below can override this.
                                    police.isAktif = police.BrutPrim >= 0;
                                    //  Zeyil
                                    try
                                    {
                                        // An empty code becomes "-" and a null one stays null;
                                        // both skip the lookup.
                                        if (police.ZeyilKodu == string.Empty)
                                            police.ZeyilKodu = "-";
                                        if (police.ZeyilKodu != "-" && police.ZeyilKodu != null)
                                        {
                                            // The first entry of the result becomes the stored
                                            // code, or NAY when null. A non-null second entry is
                                            // parsed as the active flag, so "False" marks the
                                            // policy inactive. Any failure leaves the code as
                                            // read.
                                            var zeyil = ZeyilTipi.Zeyil(police.ZeyilKodu, "800");
                                            police.ZeyilKodu = zeyil[0] == null ? "NAY" : zeyil[0].ToString();
                                            if (zeyil[1] != null)
                                            {
                                                police.isAktif = bool.Parse(zeyil[1].ToString());
                                            }
                                        }
                                    }
                                    catch
                                    {
                                    }
                                    police.isPolice = false;
                                    police.DisAcente = isDisAcente;

                                    // Reached only after every step that can throw outside a local
                                    // catch, so a failing row leaves no partial record in the
                                    // list.
                                    policeler.Add(police);
                                    IsTransfer++;
                                    barDurum.Durum++;
                                    }
                                }
                                else if (kontrol)
                                {
                                    IsKayitli++;
                                }
                                // Runs for every row with a policy number that got this far, so a
                                // new policy advances the bar twice and a skipped or repeated one
                                // once.
                                barDurum.Durum++;
                            }
                            else if (policeno != string.Empty && !kontrol)
                            {
                                try
                                {
                                    if (!string.IsNullOrEmpty(item.PTaksitTutari))
                                    {
                                        // Matched by policy number alone, so when one policy has
                                        // several endorsements the installment goes to the first
                                        // one collected.
                                        police = policeler.Where(p => p.PoliceNo == policeno).FirstOrDefault();
                                        if (police != null)
                                        {
                                            if (police.Taksit == null)
                                            {
                                                police.Taksit = new List<TaksitlerSurregate>();
                                            }
                                            TaksitlerSurregate taksit = new TaksitlerSurregate();
                                            // Numbering continues from the existing list: a policy
                                            // with one installment gets 2 next.
                                            taksit.TaksitNo = police.Taksit.Count + 1;
                                            // A missing date or an unreadable amount throws into
                                            // the empty catch. The installment is then dropped
                                            // without counting the row in IsHatali.
                                            taksit.Tarih = DateTime.Parse(item.PTaksitTarihi.Replace('/', '.'));
                                            taksit.Tutar = Convert.ToDecimal(item.PTaksitTutari);
                                            if (police.BrutPrim < 0 && taksit.Tutar > 0)
                                            {
                                                taksit.Tutar = taksit.Tutar * -1;
                                            }
                                            taksit.OdenenTutar = 0;
                                            taksit.SanalPos = police.SanalPos;
                                            taksit.isSirket = true;
                                            police.Taksit.Add(taksit);
                                        }
                                    }
                                }
                                catch
                                {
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
            catch (Exception hata)
            {
                // Policies collected before the failure stay in policeler, and TransferAl still
                // sends them.
                log = Durum.Log(5);
                barDurum.Durum++;
                WriteLog(hata.Message, bl.bcz(-1304586706));
            }
        }

    }
}
