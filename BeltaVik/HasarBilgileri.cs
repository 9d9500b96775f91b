/*
 * Three plain data classes. HasarBilgileri holds one record's scalar fields plus two lists of
 * child records, HasarEvrakBilgileri and HasarOdemeBilgileri. Each child class carries its own
 * HasarID field. All members are pass-through properties over private fields except DurumAdi,
 * which maps the integer Durum to a fixed label. Nothing checks input or keeps values consistent
 * with each other, so any such rules fall to the code that fills these objects.
 */
using System;
using System.Collections.Generic;

namespace BeltaVik
{
    public class HasarBilgileri
    {
        /// <summary>
        /// Fields with an initializer start at zero or false. Fields without one take the type
        /// default: string fields start as null, not as an empty string.
        /// </summary>
        bool _secim = false;
        int _HasarID = 0;
        string _DosyaNo;
        string _PoliceNo;
        string _SirketKodu;
        string _SirketAdi;
        int _AcenteID = 0;
        int _SirketID = 0;
        /// <summary>
        /// DateTime fields without an initializer start as DateTime.MinValue, so a date that was
        /// never set cannot be told apart from one set to that minimum value.
        /// </summary>
        DateTime _HasarTarihi;
        DateTime _IhbarTarihi;
        /// <summary>
        /// Durum drives DurumAdi. The labelled range is 0 to 15, but the field accepts any int.
        /// </summary>
        int _Durum = 0;
        string _SigortaliAdi;
        int _BransNo = 0;
        string _Brans;
        string _IhbarEden;
        string _Tutanak;
        string _EksperFirma;
        string _EksperAdi;
        string _EksperTelefon;
        string _EksperCep;
        string _EksperMail;
        string _EksperFaks;
        string _TamirhaneAdi;
        string _TamirhaneTelefon;
        string _TamirhaneAdres;
        /// <summary>
        /// Amounts use decimal and start at 0. Nothing here ties MuallakTutar, OdenenTutar or
        /// SigortaBedeli to one another.
        /// </summary>
        decimal _MuallakTutar = 0;
        decimal _OdenenTutar = 0;
        DateTime _MuallakGuncelleme;
        DateTime _OdemeTarihi;
        int _RucuDurum = 0;
        decimal _RucuOran = 0;
        string _RuruBilgisi;
        int _HasarNedeni = 0;
        decimal _SigortaBedeli = 0;
        bool _isFatura = false;
        bool _isEPosta = false;
        string _MagdurAdi;
        string _MagdurPlaka;
        string _Aciklama;
        string _AcenteNo;
        string _SigortaliAdres;
        string _SigortaliTelefon;
        string _SigortaliEPosta;
        string _UrunKodu;
        string _AcenteAdi;
        DateTime _KayitTarihi;
        string _SigortaliKimlikNo;
        string _DosyaSorumlusu;
        string _EksperAciklama;
        string _MagdurAciklama;
        string _MagdurKimlikNo;
        string _HasarIl;
        string _HasarIlce;
        /// <summary>
        /// Both lists start as null. Code that reads or adds to EksikEvrak or Odemeler must first
        /// assign a list or check for null.
        /// </summary>
        List<HasarEvrakBilgileri> _EksikEvrak;
        List<HasarOdemeBilgileri> _Odemeler;

        /// <summary>
        /// Each setter stores its value unchanged, with no range, format or null checks.
        /// </summary>
        public bool secim { get { return _secim; } set { _secim = value; } }
        public int HasarID { get { return _HasarID; } set { _HasarID = value; } }
        public string DosyaNo { get { return _DosyaNo; } set { _DosyaNo = value; } }
        public string PoliceNo { get { return _PoliceNo; } set { _PoliceNo = value; } }
        public string SirketKodu { get { return _SirketKodu; } set { _SirketKodu = value; } }
        public string SirketAdi { get { return _SirketAdi; } set { _SirketAdi = value; } }
        public int AcenteID { get { return _AcenteID; } set { _AcenteID = value; } }
        public int SirketID { get { return _SirketID; } set { _SirketID = value; } }
        public DateTime HasarTarihi { get { return _HasarTarihi; } set { _HasarTarihi = value; } }
        public DateTime IhbarTarihi { get { return _IhbarTarihi; } set { _IhbarTarihi = value; } }
        public int Durum { get { return _Durum; } set { _Durum = value; } }
        public string SigortaliAdi { get { return _SigortaliAdi; } set { _SigortaliAdi = value; } }
        public int BransNo { get { return _BransNo; } set { _BransNo = value; } }
        public string Brans { get { return _Brans; } set { _Brans = value; } }
        public string IhbarEden { get { return _IhbarEden; } set { _IhbarEden = value; } }
        public string Tutanak { get { return _Tutanak; } set { _Tutanak = value; } }
        public string EksperFirma { get { return _EksperFirma; } set { _EksperFirma = value; } }
        public string EksperAdi { get { return _EksperAdi; } set { _EksperAdi = value; } }
        public string EksperTelefon { get { return _EksperTelefon; } set { _EksperTelefon = value; } }
        public string EksperCep { get { return _EksperCep; } set { _EksperCep = value; } }
        public string EksperMail { get { return _EksperMail; } set { _EksperMail = value; } }
        public string EksperFaks { get { return _EksperFaks; } set { _EksperFaks = value; } }
        public string TamirhaneAdi { get { return _TamirhaneAdi; } set { _TamirhaneAdi = value; } }
        public string TamirhaneTelefon { get { return _TamirhaneTelefon; } set { _TamirhaneTelefon = value; } }
        public string TamirhaneAdres { get { return _TamirhaneAdres; } set { _TamirhaneAdres = value; } }
        public decimal MuallakTutar { get { return _MuallakTutar; } set { _MuallakTutar = value; } }
        /// <summary>
        /// OdenenTutar is a stored value and is not summed from the Odemeler list. Changing one
        /// does not update the other.
        /// </summary>
        public decimal OdenenTutar { get { return _OdenenTutar; } set { _OdenenTutar = value; } }
        public DateTime MuallakGuncelleme { get { return _MuallakGuncelleme; } set { _MuallakGuncelleme = value; } }
        /// <summary>
        /// This OdemeTarihi is separate from the OdemeTarihi on each HasarOdemeBilgileri entry, and
        /// nothing here keeps them in step.
        /// </summary>
        public DateTime OdemeTarihi { get { return _OdemeTarihi; } set { _OdemeTarihi = value; } }
        public int RucuDurum { get { return _RucuDurum; } set { _RucuDurum = value; } }
        public decimal RucuOran { get { return _RucuOran; } set { _RucuOran = value; } }
        public string RuruBilgisi { get { return _RuruBilgisi; } set { _RuruBilgisi = value; } }
        public int HasarNedeni { get { return _HasarNedeni; } set { _HasarNedeni = value; } }
        public decimal SigortaBedeli { get { return _SigortaBedeli; } set { _SigortaBedeli = value; } }
        public bool isFatura { get { return _isFatura; } set { _isFatura = value; } }
        public bool isEPosta { get { return _isEPosta; } set { _isEPosta = value; } }
        public string MagdurAdi { get { return _MagdurAdi; } set { _MagdurAdi = value; } }
        public string MagdurPlaka { get { return _MagdurPlaka; } set { _MagdurPlaka = value; } }
        public string Aciklama { get { return _Aciklama; } set { _Aciklama = value; } }
        public string AcenteNo { get { return _AcenteNo; } set { _AcenteNo = value; } }
        public string SigortaliAdres { get { return _SigortaliAdres; } set { _SigortaliAdres = value; } }
        public string SigortaliTelefon { get { return _SigortaliTelefon; } set { _SigortaliTelefon = value; } }
        public string SigortaliEPosta { get { return _SigortaliEPosta; } set { _SigortaliEPosta = value; } }
        public string UrunKodu { get { return _UrunKodu; } set { _UrunKodu = value; } }
        public string AcenteAdi { get { return _AcenteAdi; } set { _AcenteAdi = value; } }
        public DateTime KayitTarihi { get { return _KayitTarihi; } set { _KayitTarihi = value; } }
        public string SigortaliKimlikNo { get { return _SigortaliKimlikNo; } set { _SigortaliKimlikNo = value; } }
        public string DosyaSorumlusu { get { return _DosyaSorumlusu; } set { _DosyaSorumlusu = value; } }
        public string EksperAciklama { get { return _EksperAciklama; } set { _EksperAciklama = value; } }
        public string MagdurAciklama { get { return _MagdurAciklama; } set { _MagdurAciklama = value; } }
        public string MagdurKimlikNo { get { return _MagdurKimlikNo; } set { _MagdurKimlikNo = value; } }
        public string HasarIl { get { return _HasarIl; } set { _HasarIl = value; } }
        public string HasarIlce { get { return _HasarIlce; } set { _HasarIlce = value; } }

        /// <summary>
        /// A read-only label computed from Durum on each get. The switch has no default case, so
        /// any value outside 0 to 15 leaves the initial empty string. For example, Durum = 3
        /// returns "Ödeme Yapıldı", while Durum = 16 or -1 returns "".
        /// </summary>
        public string DurumAdi
        {
            get
            {
                string durumAdi = "";
                switch (Durum)
                {
                    case 0: durumAdi = "Açıldı"; break;
                    case 1: durumAdi = "Eksik Evrak"; break;
                    case 2: durumAdi = "Tamamlandı"; break;
                    case 3: durumAdi = "Ödeme Yapıldı"; break;
                    case 4: durumAdi = "Reddedildi"; break;
                    case 5: durumAdi = "Yedek (İkame) Araç Var"; break;
                    case 6: durumAdi = "Yedek (İkame) Araç Bildirildi"; break;
                    case 7: durumAdi = "Hasarlı Araç Tamirhanede"; break;
                    case 8: durumAdi = "Galeride"; break;
                    case 9: durumAdi = "Galeriden Servise Gönderildi"; break;
                    case 10: durumAdi = "Galeri Gelecek"; break;
                    case 11: durumAdi = "Satıldı"; break;
                    case 12: durumAdi = "Fatura Kesildi"; break;
                    case 13: durumAdi = "Ödeme Kontrolü Yapıldı"; break;
                    case 14: durumAdi = "Apız Ödeme Emri Gönderildi"; break;
                    case 15: durumAdi = "Apız Ödendi"; break;
                }

                return durumAdi;
            }
            // The setter discards its value, so assigning DurumAdi changes nothing; set Durum to
            // change the label.
            set { }
        }

        /// <summary>
        /// The getters return the stored list instance itself. Adding to or removing from the
        /// returned list changes this record's list, and the setter replaces the reference without
        /// copying.
        /// </summary>
        public List<HasarEvrakBilgileri> EksikEvrak { get { return _EksikEvrak; } set { _EksikEvrak = value; } }
        public List<HasarOdemeBilgileri> Odemeler { get { return _Odemeler; } set { _Odemeler = value; } }
    }

    /// <summary>
    /// A child record with its own EvrakID and a HasarID field. Both dates default to
    /// DateTime.MinValue until assigned.
    /// </summary>
    public class HasarEvrakBilgileri
    {
        int _EvrakID = 0;
        int _HasarID = 0;
        string _EvrakAdi;
        string _Aciklama;
        string _Dokuman;
        DateTime _EklenmeTarihi;
        DateTime _TeslimTarihi;

        public int EvrakID { get { return _EvrakID; } set { _EvrakID = value; } }
        public int HasarID { get { return _HasarID; } set { _HasarID = value; } }
        public string EvrakAdi { get { return _EvrakAdi; } set { _EvrakAdi = value; } }
        public string Aciklama { get { return _Aciklama; } set { _Aciklama = value; } }
        public string Dokuman { get { return _Dokuman; } set { _Dokuman = value; } }
        public DateTime EklenmeTarihi { get { return _EklenmeTarihi; } set { _EklenmeTarihi = value; } }
        public DateTime TeslimTarihi { get { return _TeslimTarihi; } set { _TeslimTarihi = value; } }
    }

    /// <summary>
    /// A child record with its own HasarOdemeID and a HasarID field. OdemeTutari starts at 0, and
    /// the currency, type and recipient strings start as null.
    /// </summary>
    public class HasarOdemeBilgileri
    {
        int _HasarOdemeID = 0;
        int _HasarID = 0;
        DateTime _OdemeTarihi;
        decimal _OdemeTutari = 0;
        string _OdemeTuru;
        string _Doviz;
        string _OdemeYapilan;

        public int HasarOdemeID { get { return _HasarOdemeID; } set { _HasarOdemeID = value; } }
        public int HasarID { get { return _HasarID; } set { _HasarID = value; } }
        public DateTime OdemeTarihi { get { return _OdemeTarihi; } set { _OdemeTarihi = value; } }
        public decimal OdemeTutari { get { return _OdemeTutari; } set { _OdemeTutari = value; } }
        public string OdemeTuru { get { return _OdemeTuru; } set { _OdemeTuru = value; } }
        public string Doviz { get { return _Doviz; } set { _Doviz = value; } }
        public string OdemeYapilan { get { return _OdemeYapilan; } set { _OdemeYapilan = value; } }
    }
}
