/*
 * Fetches a single policy endorsement from the DogaHasar service and maps it onto a
 * PoliceSurrogate. The caller fills the credential and proxy fields, then calls PoliceTekTransfer.
 * That method builds the client from configuration, reroutes it through a proxy when asked and
 * calls PoliceGetir once. It then copies header, premium, party, vehicle and installment data and
 * finally resolves the branch from the shared Branslar table.
 */
using System;
using System.Collections.Generic;
using System.ServiceModel;
using TransferLibrary.HasarTransfer.DogaHasar;
using TransferLibrary.ServicePolice;

namespace TransferLibrary
{
    /// <summary>
    /// Doğa Sigorta: tek poliçe aktarımı (servis adresi çağıran programın ayarlarından gelir)
    /// </summary>
    public class tDoga
    {
        public string kullaniciAdi = string.Empty;
        public string sifre = string.Empty;
        public string proxy = string.Empty;
        public bool isProxy;

        public tDoga()
        { }

        public PoliceSurrogate PoliceTekTransfer(string policeNo, string zeyilNo)
        {
            PoliceSurrogate police = new PoliceSurrogate();
            DogaHasarServiceClient servis = DogaHasarServiceClient.Ayarlardan();
            if (isProxy)
            {
                // The cast requires the configured endpoint to use BasicHttpBinding, otherwise it
                // throws InvalidCastException. The proxy settings are changed before PoliceGetir
                // so that the first call already goes through the given proxy.
                BasicHttpBinding binding = (BasicHttpBinding)servis.Endpoint.Binding;
                binding.UseDefaultWebProxy = false;
                binding.BypassProxyOnLocal = false;
                binding.ProxyAddress = new Uri("http://" + proxy);
            }
            DogaPolice d = servis.PoliceGetir(kullaniciAdi, sifre, policeNo, zeyilNo);
            // A null reply returns an empty surrogate rather than null, so callers must look at
            // fields such as PoliceNo to tell a miss from a hit.
            if (d == null) return police;

            police.SirketAdi = "Doğa Sigorta";
            police.SirketKodu = "0034";
            police.PoliceNo = d.PoliceNo;
            police.YenilemeNo = d.YenilemeNo;
            police.ZeyilNo = d.ZeyilNo;
            // An empty or null endorsement code becomes "0", and ZeyilKod mirrors whatever
            // ZeyilKodu ends up as.
            police.ZeyilKodu = string.IsNullOrEmpty(d.ZeyilKodu) ? "0" : d.ZeyilKodu;
            police.ZeyilKod = police.ZeyilKodu;
            police.ZeyilAdi = d.ZeyilAdi;
            police.UrunKodu = d.UrunKodu;
            police.UrunAdi = d.UrunAdi;
            police.AcenteNo = d.AcenteNo;
            police.TanzimTarihi = d.TanzimTarihi;
            police.BaslangicTarihi = d.BaslangicTarihi;
            police.BitisTarihi = d.BitisTarihi;
            police.Ay = police.TanzimTarihi.Month;
            police.Yil = police.TanzimTarihi.Year;
            police.isAktif = !d.Iptal;
            police.isPolice = false;

            // Cancelled policies still reported with a positive gross premium are turned negative:
            // with Iptal true and BrutPrim 150, isaret is -1 and BrutPrim becomes -150. A
            // cancellation already carrying a negative gross keeps sign 1, so amounts are not
            // flipped twice. The same sign is applied to the installments below.
            decimal isaret = d.Iptal && d.BrutPrim > 0 ? -1 : 1;
            police.NetPrim = d.NetPrim * isaret;
            police.BrutPrim = d.BrutPrim * isaret;
            police.Komisyon = d.Komisyon * isaret;
            police.GiderVergisi = d.GiderVergisi * isaret;
            police.YSV = d.YSV * isaret;
            police.GuvenceHesapPayi = d.GuvenceHesapPayi * isaret;
            police.TrafikGelistirmeFonu = d.TrafikGelistirmeFonu * isaret;
            police.DovizTipi = string.IsNullOrEmpty(d.DovizTipi) ? "TL" : d.DovizTipi;
            // A zero rate is stored as 1, and for TL the multiplier is forced to 1 whatever Kur
            // holds. For USD with Kur 30.5 and NetPrim 10, NetPrimTL is 305.00.
            police.Kur = d.Kur == 0 ? 1 : d.Kur;
            decimal kur = police.DovizTipi == "TL" ? 1 : (decimal)police.Kur;
            police.NetPrimTL = Math.Round(police.NetPrim * kur, 2);
            police.BrutPrimTL = Math.Round(police.BrutPrim * kur, 2);
            police.KomisyonTL = Math.Round(police.Komisyon * kur, 2);
            police.GiderVergisiTL = Math.Round(police.GiderVergisi * kur, 2);
            police.YSVTL = Math.Round(police.YSV * kur, 2);
            // These two amounts are copied into the TL fields without applying kur.
            police.GuvenceHesapPayiTL = police.GuvenceHesapPayi;
            police.TrafikGelistirmeFonuTL = police.TrafikGelistirmeFonu;

            if (d.Sigortali != null)
            {
                police.SigortaliAdi = d.Sigortali.Adi;
                police.SigortaliSoyadi = d.Sigortali.Soyadi;
                police.SigortaliUnvan = d.Sigortali.Adi + " " + d.Sigortali.Soyadi;
                police.TCVergiNo = d.Sigortali.TcVergiNo;
                // Exactly 11 characters marks a personal ID (BelgeTip.T); any other length, or
                // null, is treated as a tax number (BelgeTip.V).
                police.isTC = d.Sigortali.TcVergiNo != null && d.Sigortali.TcVergiNo.Length == 11;
                police.SKimlikTipi = police.isTC ? (int)BelgeTip.T : (int)BelgeTip.V;
                police.SigortaliAdres = d.Sigortali.Adres;
                police.SigortaliIlAdi = d.Sigortali.IlAdi;
                police.SigortaliIlceAdi = d.Sigortali.IlceAdi;
            }
            if (d.SigortaEttiren != null)
            {
                police.SigortaEttirenAdi = d.SigortaEttiren.Adi;
                police.SigortaEttirenSoyadi = d.SigortaEttiren.Soyadi;
                police.SigortaEttirenUnvan = d.SigortaEttiren.Adi + " " + d.SigortaEttiren.Soyadi;
                police.SigortaEttirenTCVergi = d.SigortaEttiren.TcVergiNo;
                police.SigortaEttirenisTC = d.SigortaEttiren.TcVergiNo != null && d.SigortaEttiren.TcVergiNo.Length == 11;
                police.SEKimlikTipi = police.SigortaEttirenisTC ? (int)BelgeTip.T : (int)BelgeTip.V;
                police.SigortaEttirenAdresi = d.SigortaEttiren.Adres;
                police.SigortaEttirenIlAdi = d.SigortaEttiren.IlAdi;
                police.SigortaEttirenIlceAdi = d.SigortaEttiren.IlceAdi;
            }
            // The vehicle block is filled only when a plate exists. Its KimlikNo and RuhsatSahibi
            // come from the insured fields set above, so they carry whatever those fields hold
            // when Sigortali was null.
            if (d.Arac != null && !string.IsNullOrEmpty(d.Arac.Plaka))
            {
                police.Plaka = d.Arac.Plaka;
                police.AracMarkasi = d.Arac.Marka;
                police.AracMarkaTipi = d.Arac.Model;
                police.AracModelYili = d.Arac.ModelYili;
                police.AracMotorNo = d.Arac.MotorNo;
                police.AracSasiNo = d.Arac.SasiNo;
                police.AracKullanimTarzi = d.Arac.KullanimTarzi;
                police.Arac = new AracSurregate
                {
                    Plaka = police.Plaka,
                    Marka = police.AracMarkasi,
                    MarkaTip = police.AracMarkaTipi,
                    ModelYili = police.AracModelYili,
                    MotorNo = police.AracMotorNo,
                    SasiNo = police.AracSasiNo,
                    KullanimTarzi = police.AracKullanimTarzi,
                    KimlikNo = police.TCVergiNo,
                    RuhsatSahibi = police.SigortaliUnvan
                };
            }

            police.Taksit = new List<TaksitlerSurregate>();
            // A null installment list yields no installments. Installments are numbered 1, 2, 3 in
            // service order, carry the same sign as the premiums and start with nothing paid.
            foreach (DogaTaksit t in d.Taksitler ?? new List<DogaTaksit>())
            {
                police.Taksit.Add(new TaksitlerSurregate
                {
                    TaksitNo = police.Taksit.Count + 1,
                    Tarih = t.Tarih,
                    Tutar = t.Tutar * isaret,
                    OdenenTutar = 0,
                    isSirket = true
                });
            }

            // The branch is looked up by company code "0034" plus product code; with no match
            // BransNo falls back to 19 and Brans stays null.
            Branslar.Brans brans = Branslar.branslar.Find(b => b.SirketKodu == police.SirketKodu && b.UrunKodu == police.UrunKodu);
            police.BransNo = brans == null ? 19 : brans.BransNo;
            police.Brans = brans == null ? null : brans.BransAdi;
            return police;
        }
    }
}
