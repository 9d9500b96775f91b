/*
 * Fetches one policy from a JSON web service, keyed by policy, renewal, endorsement and product
 * number, and maps the reply onto a PoliceSurrogate. The record is added to havuzListesi unless
 * kontrol already holds the same policy, endorsement and renewal numbers. PoliceGetir posts the
 * request, then fills in party, premium, deduction, vehicle, branch, endorsement and installment
 * data in that order. Amounts are negated for inactive endorsements, and PlakaDuzenle normalizes
 * the plate on the way. The partial class supplies the shared state: proxy settings, the session
 * token, the kontrol and havuzListesi lists, the IsTransfer, IsKayitli and IsHatali counters and
 * barDurum progress. TarihCevir reorders a separator-split date such as 5.3.2021 into 2021-03-05.
 */
using Microsoft.Office.Interop.Excel;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Net;
using TransferLibrary.ServicePolice;
using excel = Microsoft.Office.Interop.Excel;
using BeltaVik;
using tbar;
using System.Globalization;
using System.Data.Odbc;
using ExcelDataReader;
using Aspose.Cells;

namespace TransferLibrary
{
    public partial class tAlviza
    {
        /// <summary>
        /// Fetches and maps a single policy. Every failure is swallowed, so a caller sees the
        /// result only through havuzListesi and the counters: a network, HTTP or deserialization
        /// error changes nothing, and so does a reply whose Success is false. A mapping error
        /// inside a successful reply adds one to IsHatali.
        /// </summary>
        private void PoliceGetir(PolicyProposalList teklif)
        {
            // ServicePointManager is process-wide, so this protocol set also applies to every
            // later connection the application opens.
            ServicePointManager.SecurityProtocol = SecurityProtocolType.Tls | SecurityProtocolType.Tls11 | SecurityProtocolType.Tls12;
            // The values from teklif are spliced into a fixed JSON template as plain text. The
            // company code and the product and statement types are constants.
            string istek = "{\"Company\": {\"AgencyCode\": \"0\", \"Code\": \"22\"},\"EndorsNo\": \"" + teklif.EndorsNo + "\",\"RenewalNo\": \"" + teklif.RenewalNo + "\",\"ProductType\": \"1\",\"ProductNo\": \"" + teklif.ProductNo + "\",\"PolicyNo\": \"" + teklif.PolicyNo + "\",\"StatementType\": \"0\"}";

            byte[] bytes = System.Text.Encoding.UTF8.GetBytes(istek);
            HttpWebRequest request = (HttpWebRequest)WebRequest.Create("https://api.alviza.example/WsAlviza/Policy/RetrieveProposal");
            // A proxy is attached when either flag is set. Credentials are added only when the
            // password flag is on; otherwise the proxy is used without authentication.
            if (isProxy || Degiskenler.isProxySifreKullan)
            {
                WebProxy webProxy = new WebProxy(proxy, true);
                if (Degiskenler.isProxySifreKullan)
                {
                    webProxy.Credentials = new NetworkCredential(Degiskenler.proxyKullaniciAdi, Degiskenler.proxySifre);
                }
                request.Proxy = webProxy;
            }
            request.Method = "POST";
            request.ContentLength = bytes.Length;
            request.Accept = "application/json";
            request.UserAgent = "Chrome 35";
            request.ContentType = "application/json";
            request.Host = "api.alviza.example";
            request.Headers.Add("WsUsername:WS_USERNAME_PLACEHOLDER");
            // The value of wsOturumAnahtari is sent as the bearer token, so it must already be set
            // before this method runs.
            request.Headers.Add("Authorization: Bearer " + wsOturumAnahtari);
            try
            {
                // The body must be written and the request stream closed before GetResponse is
                // called. ContentLength above must equal the byte count written here.
                Stream requestStream = request.GetRequestStream();
                requestStream.Write(bytes, 0, bytes.Length);
                requestStream.Close();
                WebResponse response = request.GetResponse();
                StreamReader reader = new StreamReader(response.GetResponseStream());
                // The whole response body is read as text and deserialized into WsTeklif. A
                // non-success HTTP status throws from GetResponse and lands in the outer catch.
                WsTeklif yanit = JsonConvert.DeserializeObject<WsTeklif>(reader.ReadToEnd());
                response.Close();
                if (yanit.Success)
                {
                    try
                    {
                        var h = yanit.Data.Policy;
                        var police = new PoliceSurrogate();
                        police.SirketAdi = "Alviza";
                        police.SirketKodu = "22";
                        police.PoliceNo = h.CurrentPolicy.PolicyNo;
                        police.ZeyilNo = h.CurrentPolicy.EndorsementNo;
                        police.YenilemeNo = h.CurrentPolicy.RenewalNo;
                        // This is the duplicate check. A policy counts as already known only when
                        // all three of policy number, endorsement number and renewal number match
                        // an entry in kontrol.
                        bool kntrl = kontrol.Exists(t => t.PoliceNo == police.PoliceNo && t.ZeyilNo == police.ZeyilNo && t.YenilemeNo == police.YenilemeNo);
                        if (!kntrl)
                        {
                            police.AcenteNo = h.CurrentPolicy.AgencyNo;
                            police.UrunKodu = h.CurrentPolicy.ProductNo;
                            police.ZeyilKodu = h.CurrentPolicy.CancellationReasonCode;
                            police.isAktif = h.CurrentPolicy.PolicyType != "0";
                            police.SirketKullanici = kullaniciAdi;
                            police.SirketID = SirketSifre;
                            police.DovizTipi = h.CurrentPolicy.CurrencyType;
                            police.Kur = float.Parse(h.CurrentPolicy.ExchangeRate.ToString());
                            police.TanzimTarihi = h.CurrentPolicy.IssueDate;
                            police.BaslangicTarihi = h.CurrentPolicy.BeginDate;
                            police.BitisTarihi = h.CurrentPolicy.EndDate;
                            police.MutabakatDonemi = police.TanzimTarihi;
                            police.RejistroTarihi = police.RejistroTarihi;
                            police.Ay = police.TanzimTarihi.Month;
                            police.Yil = police.TanzimTarihi.Year;
                            police.KayitTarihi = DateTime.Now;
                            // The null-conditional reads leave the previous-policy fields null
                            // when the reply has no PreviousPolicy.
                            police.OncekiPoliceNo = h.PreviousPolicy?.PolicyNo;
                            police.OncekiYenilemeNo = h.PreviousPolicy?.RenewalNo;
                            police.OncekiAcenteKodu = h.PreviousPolicy?.AgencyNo;
                            police.OncekiSirketKodu = h.PreviousPolicy?.CompanyCode;
                            // Each party is mapped inside its own try. A missing Address, Contact
                            // or CellPhone stops only that party, and the fields assigned before
                            // the failure are kept. If several parties share a type, the last one
                            // wins.
                            foreach (var item in h.PartyList)
                            {
                                try
                                {
                                    // Party type 3 fills TCVergiNo and the Sigortali fields. Type
                                    // 2 fills the SigortaEttiren fields. Other types are ignored.
                                    if (item.Identity.PartyType == 3)
                                    {
                                        // PartyNo is used only when IdentityNo is null; an empty
                                        // IdentityNo is kept as is.
                                        police.TCVergiNo = item.Identity.IdentityNo == null ? item.Identity.PartyNo : item.Identity.IdentityNo;
                                        // Only 8- and 9-digit numbers are prefixed. For example,
                                        // 12345678 with Context 2 becomes 2512345678, and
                                        // 123456789 with Context other than 2 becomes 25123456789.
                                        if (police.TCVergiNo.Length < 10)
                                        {
                                            if (police.TCVergiNo.Length == 8)
                                            {
                                                police.TCVergiNo = (item.Identity.Context == 2 ? "25" : "22") + police.TCVergiNo;
                                            }
                                            else if (police.TCVergiNo.Length == 9)
                                            {
                                                police.TCVergiNo = (item.Identity.Context == 2 ? "0" : "25") + police.TCVergiNo;
                                            }
                                        }
                                        // Only an 11-character result is typed BelgeTip.T; every
                                        // other length is typed BelgeTip.V. In the examples above,
                                        // the 10-character value becomes V and the 11-character
                                        // one becomes T.
                                        police.SKimlikTipi = police.TCVergiNo.Length == 11 ? (int)BelgeTip.T : (int)BelgeTip.V;
                                        police.SigortaliAdi = item.Identity.NameTitle;
                                        police.SigortaliSoyadi = item.Identity.Surname;
                                        police.SigortaliDogumTarihi = item.Identity.BirthDate.ToShortDateString();
                                        // A V-typed party uses NameTitle alone as its title.
                                        // Otherwise the title is name, a space and surname.
                                        police.SigortaliUnvan = police.SKimlikTipi == (int)BelgeTip.V ? police.SigortaliAdi : police.SigortaliAdi + " " + police.SigortaliSoyadi;
                                        police.SigortaliIlKodu = item.Identity.RegisterProvinceCode;
                                        police.SigortaliIlceKodu = item.Identity.RegisterDistrictCode;
                                        police.SigortaliIlAdi = item.Address.ProvinceDescription;
                                        police.SigortaliIlceAdi = item.Address.DistrictDescription;
                                        police.SigortaliAdres = item.Address.FullAddress;
                                        police.SigortaEttirenAdresNo = item.Address.AddressCode;
                                        // The phone number is the area code and the number joined
                                        // with no separator.
                                        police.SigortaliTelefon = item.Contact.CellPhone.AreaCode + item.Contact.CellPhone.Code;
                                        police.SigortaliEPosta = item.Contact.Email.Text;
                                    }
                                    else if (item.Identity.PartyType == 2)
                                    {
                                        // The policyholder number uses the same fallback and the
                                        // same 8/9-digit prefix rules as the insured number above.
                                        police.SigortaEttirenTCVergi = item.Identity.IdentityNo == null ? item.Identity.PartyNo : item.Identity.IdentityNo;
                                        if (police.SigortaEttirenTCVergi.Length < 10)
                                        {
                                            if (police.SigortaEttirenTCVergi.Length == 8)
                                            {
                                                police.SigortaEttirenTCVergi = (item.Identity.Context == 2 ? "25" : "22") + police.SigortaEttirenTCVergi;
                                            }
                                            else if (police.SigortaEttirenTCVergi.Length == 9)
                                            {
                                                police.SigortaEttirenTCVergi = (item.Identity.Context == 2 ? "0" : "25") + police.SigortaEttirenTCVergi;
                                            }
                                        }
                                        police.SEKimlikTipi = police.SigortaEttirenTCVergi.Length == 11 ? (int)BelgeTip.T : (int)BelgeTip.V;
                                        police.SigortaEttirenAdi = item.Identity.NameTitle;
                                        police.SigortaEttirenSoyadi = item.Identity.Surname;
                                        // The policyholder birth date is kept as a DateTime here,
                                        // while the insured birth date above is stored as a short
                                        // date string.
                                        police.DogumTarihi = item.Identity.BirthDate;
                                        police.SigortaEttirenUnvan = police.SEKimlikTipi == (int)BelgeTip.V ? police.SigortaEttirenAdi : police.SigortaEttirenAdi + " " + police.SigortaEttirenSoyadi;
                                        police.SigortaEttirenIlKodu = item.Identity.RegisterProvinceCode;
                                        police.SigortaEttirenIlceKodu = item.Identity.RegisterDistrictCode;
                                        police.SigortaEttirenIlAdi = item.Address.ProvinceDescription;
                                        police.SigortaEttirenIlceAdi = item.Address.DistrictDescription;
                                        police.SigortaEttirenAdresi = item.Address.FullAddress;
                                        police.SigortaEttirenTelefon = item.Contact.CellPhone.AreaCode + item.Contact.CellPhone.Code;
                                        police.SigortaEttirenEPosta = item.Contact.Email.Text;
                                    }
                                }
                                catch { }
                            }
                            // Premiums are copied in both the policy currency and the LC amounts.
                            // These four fields are the ones the inactive-endorsement block below
                            // may negate.
                            police.NetPrim = h.Collections.PaymentInfo.NetPremium;
                            police.BrutPrim = h.Collections.PaymentInfo.GrossPremium;
                            police.NetPrimTL = h.Collections.PaymentInfo.LCNetPremium;
                            police.BrutPrimTL = h.Collections.PaymentInfo.LCGrossPremium;
                            // Each TypeCode/Code pair fills one amount and its LC amount. Pairs
                            // not listed are ignored, and a repeated pair overwrites the earlier
                            // value.
                            foreach (var item in h.PolicyDeductionList)
                            {
                                if (item.TypeCode == 1 && item.Code == 1)
                                {
                                    police.GiderVergisi = item.Amount;
                                    police.GiderVergisiTL = item.LCAmount;
                                }
                                else if (item.TypeCode == 1 && item.Code == 2)
                                {
                                    police.YSV = item.Amount;
                                    police.YSVTL = item.LCAmount;
                                }
                                else if (item.TypeCode == 1 && item.Code == 4)
                                {
                                    police.TrafikGelistirmeFonu = item.Amount;
                                    police.TrafikGelistirmeFonuTL = item.LCAmount;

                                }
                                else if (item.TypeCode == 1 && item.Code == 3)
                                {
                                    police.GuvenceHesapPayi = item.Amount;
                                    police.GuvenceHesapPayiTL = item.LCAmount;
                                }
                                else if (item.TypeCode == 2 && item.Code == 2)
                                {
                                    police.Komisyon = item.Amount;
                                    police.KomisyonTL = item.LCAmount;
                                }
                            }
                            // Spaces are stripped from the plate before normalizing. Without a
                            // vehicle or plate, Plaka stays unset and the vehicle block below is
                            // skipped.
                            if (h.Risk.RiskType.Vehicle != null && h.Risk.RiskType.Vehicle.Plate != null)
                            {
                                police.Plaka = PlakaDuzenle(h.Risk.RiskType.Vehicle.Plate.Replace(" ", String.Empty));
                            }
                            // Only the listed question codes are copied, and each answer is stored
                            // as received; other questions are ignored.
                            foreach (var s in h.QuestionList)
                            {
                                switch (s.Code)
                                {
                                    case "MakeId": police.AracMarkasi = s.Answer; break;
                                    case "ModelId": police.AracMarkaTipi = s.Answer; break;
                                    case "1522": police.AracKullanimTarzi = s.Answer; break;
                                    case "1500": police.AracMotorNo = s.Answer; break;
                                    case "1501": police.AracSasiNo = s.Answer; break;
                                }
                            }
                            if (!string.IsNullOrEmpty(police.Plaka))
                            {
                                try
                                {
                                    // The vehicle object is built only from values already on
                                    // police. If a parse fails, the catch leaves Arac partly
                                    // filled rather than dropping the policy.
                                    police.Arac = new AracSurregate();
                                    police.Arac.AracKodu = police.AracKodu;
                                    police.Arac.KimlikNo = police.TCVergiNo;
                                    police.Arac.KisiSayisi = police.AracYolcuSayisi;
                                    police.Arac.KullanimSekli = String.Empty;
                                    police.Arac.KullanimTarzi = police.AracKullanimTarzi;
                                    police.Arac.Marka = police.AracMarkasi;
                                    police.Arac.MarkaTip = police.AracMarkaTipi;
                                    police.Arac.ModelYili = police.AracModelYili;
                                    police.Arac.MotorNo = police.AracMotorNo;
                                    police.Arac.Plaka = police.Plaka;
                                    police.Arac.RuhsatSahibi = police.SigortaliUnvan;
                                    police.Arac.SasiNo = police.AracSasiNo;
                                    police.Arac.TescilKod = police.tescilKod;
                                    police.Arac.TescilNo = police.tescilNo;
                                    police.Arac.Renk = String.Empty;
                                    police.Arac.ImalatDurumu = String.Empty;
                                    police.Arac.SilindirHacmi = String.Empty;
                                    police.Arac.MotorGucu = string.Empty;
                                    // A code longer than five characters is split after its third
                                    // character. For example, 12345678 gives MarkaKodu 123 and
                                    // TipKodu 45678.
                                    if (police.AracKodu != null && police.AracKodu.Length > 5)
                                    {
                                        police.Arac.MarkaKodu = police.AracKodu.Substring(0, 3);
                                        police.Arac.TipKodu = police.AracKodu.Substring(3);
                                    }
                                    if (!String.IsNullOrEmpty(police.TrafikTescilTarihi))
                                    {
                                        police.Arac.TescilTarihi = DateTime.ParseExact(police.TrafikTescilTarihi, "ddMMyyyy",
                                                                  System.Globalization.CultureInfo.InvariantCulture);
                                    }
                                    if (!String.IsNullOrEmpty(police.AracTrafikCikis))
                                    {
                                        police.Arac.TrafikCikisTarihi = DateTime.ParseExact(police.AracTrafikCikis, "ddMMyyyy",
                                                            System.Globalization.CultureInfo.InvariantCulture);
                                    }
                                    else
                                    {
                                        // Without an exit date, January 1 of the model year is
                                        // used. For example, model year 2015 becomes "01012015",
                                        // which parses to 1 January 2015.
                                        police.Arac.TrafikCikisTarihi = DateTime.ParseExact("0101" + police.AracModelYili, "ddMMyyyy",
                                                            System.Globalization.CultureInfo.InvariantCulture);
                                    }
                                }
                                catch { }
                            }
                            try
                            {
                                // The branch is looked up by this company's code and the product
                                // code. If nothing matches, BransNo is set to 19 and Brans is left
                                // unchanged.
                                Branslar.Brans brns = Branslar.branslar.Find(t => t.SirketKodu == "22" & t.UrunKodu == police.UrunKodu);
                                if (brns != null)
                                {
                                    police.Brans = brns.BransAdi;
                                    police.BransNo = brns.BransNo;
                                }
                                else
                                {
                                    police.BransNo = 19;
                                }
                            }
                            catch { }
                            // Activity is set from the sign of the gross premium: zero or more
                            // counts as active. The endorsement lookup below may replace it.
                            police.isAktif = police.BrutPrim >= 0;
                            try
                            {
                                // An empty endorsement code becomes "0". Otherwise ZeyilTipi.Zeyil
                                // supplies a replacement code, or "Hata" when its first slot is
                                // null, and its second slot, when present, is parsed as the active
                                // flag.
                                if (String.IsNullOrEmpty(police.ZeyilKodu))
                                {
                                    police.ZeyilKodu = "0";
                                }
                                else
                                {
                                    var zy = ZeyilTipi.Zeyil(police.ZeyilKodu, "22");
                                    police.ZeyilKodu = zy[0] == null ? "Hata" : zy[0].ToString();
                                    if (zy[1] != null)
                                    {
                                        police.isAktif = Boolean.Parse(zy[1].ToString());
                                    }
                                }
                            }
                            catch { }
                            // Inactive endorsements (ZeyilNo other than "0") carry every amount as
                            // negative. Each amount is flipped only when positive, so a value
                            // already negative stays as is. For example, BrutPrim 1200 becomes
                            // -1200.
                            if (!police.isAktif && police.ZeyilNo != "0")
                            {
                                if (police.NetPrim > 0)
                                {
                                    police.NetPrim = police.NetPrim * -1;
                                }
                                if (police.NetPrimTL > 0)
                                {
                                    police.NetPrimTL = police.NetPrimTL * -1;
                                }
                                if (police.BrutPrim > 0)
                                {
                                    police.BrutPrim = police.BrutPrim * -1;
                                }
                                if (police.BrutPrimTL > 0)
                                {
                                    police.BrutPrimTL = police.BrutPrimTL * -1;
                                }
                                if (police.GiderVergisi > 0)
                                {
                                    police.GiderVergisi = police.GiderVergisi * -1;
                                }
                                if (police.GiderVergisiTL > 0)
                                {
                                    police.GiderVergisiTL = police.GiderVergisiTL * -1;
                                }
                                if (police.GuvenceHesapPayi > 0)
                                {
                                    police.GuvenceHesapPayi = police.GuvenceHesapPayi * -1;
                                }
                                if (police.GuvenceHesapPayiTL > 0)
                                {
                                    police.GuvenceHesapPayiTL = police.GuvenceHesapPayiTL * -1;
                                }
                                if (police.TrafikGelistirmeFonu > 0)
                                {
                                    police.TrafikGelistirmeFonu = police.TrafikGelistirmeFonu * -1;
                                }
                                if (police.TrafikGelistirmeFonuTL > 0)
                                {
                                    police.TrafikGelistirmeFonuTL = police.TrafikGelistirmeFonuTL * -1;
                                }
                                if (police.YSV > 0)
                                {
                                    police.YSV = police.YSV * -1;
                                }
                                if (police.YSVTL > 0)
                                {
                                    police.YSVTL = police.YSVTL * -1;
                                }
                                if (police.Komisyon > 0)
                                {
                                    police.Komisyon = police.Komisyon * -1;
                                }
                                if (police.KomisyonTL > 0)
                                {
                                    police.KomisyonTL = police.KomisyonTL * -1;
                                }
                            }
                            // The payment is treated as virtual-POS when the advance payment tool
                            // type is 2 or when the class-level SanalPos flag is already set.
                            police.SanalPos = h.Collections.PaymentInfo.AdvancePaymentToolType == 2 || SanalPos;
                            try
                            {
                                // One installment is created for every promise of every debtor.
                                // Payment state starts at zero and is marked as coming from the
                                // company.
                                police.Taksit = new List<TaksitlerSurregate>();
                                foreach (var item in h.Collections.DebtorList)
                                {
                                    foreach (var pr in item.PromiseList)
                                    {
                                        TaksitlerSurregate tkst = new TaksitlerSurregate();
                                        tkst.TaksitNo = pr.OrderNo;
                                        tkst.Tarih = pr.Date;
                                        tkst.Tutar = pr.Amount;
                                        // Installments follow the sign of the gross premium. When
                                        // BrutPrim is negative, a positive amount such as 300 is
                                        // stored as -300.
                                        if (police.BrutPrim < 0 & tkst.Tutar > 0)
                                        {
                                            tkst.Tutar = tkst.Tutar * -1;
                                        }
                                        tkst.OdenenTutar = 0;
                                        tkst.SanalPos = police.SanalPos;
                                        tkst.isSirket = true;
                                        police.Taksit.Add(tkst);
                                    }
                                }
                            }
                            catch { }
                            police.DisAcente = isDisAcente;
                            // The finished record joins the pool and counts as transferred. Only
                            // this branch adds to havuzListesi.
                            havuzListesi.Add(police);
                            IsTransfer += 1;
                            barDurum.Durum += 1;
                        }
                        else if (kntrl)
                        {
                            // A duplicate is counted as already registered and is not added to the
                            // pool.
                            IsKayitli += 1;
                        }
                        barDurum.Durum += 1;
                    }
                    catch
                    {
                        // Any exception from mapping the reply, outside the inner catches, counts
                        // the policy as faulty and skips adding it.
                        IsHatali += 1;
                    }
                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Splits on ayrac and returns parts in reverse order, joined by dashes, zero-padding the
        /// first two to two digits. For example, "5.3.2021" with '.' gives "2021-03-05". The input
        /// needs at least three parts, or the indexing throws.
        /// </summary>
        private string TarihCevir(string tarih, char ayrac)
        {
            string[] parca = tarih.Split(ayrac);
            if (parca[1].Length == 1)
            {
                parca[1] = "0" + parca[1];
            }
            if (parca[0].Length == 1)
            {
                parca[0] = "0" + parca[0];
            }
            return parca[2] + "-" + parca[1] + "-" + parca[0];
        }
        /// <summary>
        /// Joins the plate without spaces, then adjusts the leading digits based on the first three
        /// characters. The uppercased result is returned. If the plate is shorter than three
        /// characters, Substring throws, and the space-free text is returned uppercased. plaka must
        /// not be null, because ToUpper runs outside the try.
        /// </summary>
        private string PlakaDuzenle(string plaka)
        {
            try
            {
                string birlesik = String.Empty;
                string rakamlar = String.Empty;
                if (plaka.Contains(" "))
                {
                    List<String> parcalar = new List<String>();
                    foreach (var item in plaka.Split(' '))
                    {
                        parcalar.Add(item);
                    }
                    foreach (var item in parcalar)
                    {
                        birlesik += item;
                    }
                    plaka = birlesik;
                }
                bool harfVar = false;
                // Only the first three characters are checked. Digits are collected, and any
                // non-digit sets harfVar.
                foreach (var item in plaka.Substring(0, 3))
                {
                    if (Char.IsDigit(item))
                    {
                        rakamlar += item.ToString();
                    }
                    else
                    {
                        harfVar = true;
                    }
                }

                switch (rakamlar.Length)
                {
                    // One leading digit is padded: "6ABC123" becomes "06ABC123".
                    case 1:
                        plaka = "0" + plaka;
                        break;
                    // With two digits and a non-digit among the first three characters, as in
                    // "34ABC12", the plate is left unchanged.
                    case 2:
                        if (!harfVar && !rakamlar.StartsWith("0"))
                        {
                            plaka = "0" + plaka;
                        }
                        break;
                    // Three leading digits drop the first one: "034ABC12" becomes "34ABC12".
                    case 3:
                        plaka = plaka.Remove(0, 1);
                        break;
                    default:
                        break;
                }
            }
            catch { }
            return plaka.ToUpper();
        }
    }
}
