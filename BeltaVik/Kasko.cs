/*
 * Holds the data for one motor quote (Kasko) and a set of control values (KontrolBilgileri) as two
 * mutable classes that other code fills in and reads back. Every property is a plain get/set over
 * a private backing field, with no validation, no side effects and no dependencies between
 * properties. Kasko ties the shared types (Arac, OncekiPolice, Sigortali, TeklifPrim, Tramer)
 * together by reference. Any consistency between related members has to be kept by the callers.
 */
using System;
using System.Collections.Generic;

namespace BeltaVik
{
    /// <summary>
    /// Has only the implicit parameterless constructor, so a new instance starts with every
    /// reference null, every number 0, every bool false and every DateTime at DateTime.MinValue
    /// until a caller sets them.
    /// </summary>
    public class Kasko
    {
        string _teklifNo;
        int _teklifId;
        int _polId;
        int _teklifTuru;
        int _musId;
        /// <summary>
        /// Held by reference, so the getter returns the same Arac object that was assigned;
        /// changing its members through this property changes the shared object.
        /// </summary>
        Arac _arac;
        /// <summary>
        /// These flags are bool? rather than bool, so each has three states: null (never set), true
        /// and false. Test them with == true or GetValueOrDefault(), because reading .Value on an
        /// unset flag throws InvalidOperationException.
        /// </summary>
        bool? _policemYok;
        bool? _plakamYok;
        bool? _sigortaliAyniMi;
        bool? _teminatVar;
        bool? _referans;
        /// <summary>
        /// Both step values are free-form strings; nothing here parses, compares or range-checks
        /// them.
        /// </summary>
        string _uygulanacakBasamak;
        string _uygulanmisBasamak;
        OncekiPolice _oncekiPolice;
        /// <summary>
        /// Unset dates stay at DateTime.MinValue rather than null. Nothing checks that BitisTarihi
        /// falls after BaslangicTarihi or that TeklifTarihi precedes them.
        /// </summary>
        DateTime _teklifTarihi;
        DateTime _baslangicTarihi;
        DateTime _bitisTarihi;
        Sigortali _sigortali;
        /// <summary>
        /// This single TeklifPrim is separate from the Primler list; assigning one does not add to,
        /// remove from or reorder the other.
        /// </summary>
        TeklifPrim _teklifDetay;
        /// <summary>
        /// Both lists are null until assigned, so adding through Primler or Tramer on a fresh
        /// instance throws NullReferenceException. Once assigned, the getter returns the same list,
        /// so Add calls made through the property change this object's contents.
        /// </summary>
        List<TeklifPrim> _primler;
        List<Tramer> _tramer;
        /// <summary>
        /// A stored count, not derived from Primler.Count. If Primler gets 3 entries and this is
        /// never set, it still reads 0.
        /// </summary>
        int _sirketPrimSayisi;
        /// <summary>
        /// Plain bool, so the default false cannot be told apart from an explicit false.
        /// </summary>
        bool _teklifCalisildi;
        /* RAPORLAMA İÇİN GEREKLİ DEĞİŞKENLER */
        string _enUygunSirket;
        string _aciklama;
        public string TeklifNo
        {
            get
            {
                return _teklifNo;
            }

            set
            {
                _teklifNo = value;
            }
        }

        public int TeklifId
        {
            get
            {
                return _teklifId;
            }

            set
            {
                _teklifId = value;
            }
        }

        public int PolId
        {
            get
            {
                return _polId;
            }

            set
            {
                _polId = value;
            }
        }

        public int TeklifTuru
        {
            get
            {
                return _teklifTuru;
            }

            set
            {
                _teklifTuru = value;
            }
        }

        public int MusId
        {
            get
            {
                return _musId;
            }

            set
            {
                _musId = value;
            }
        }

        public Arac Arac
        {
            get
            {
                return _arac;
            }

            set
            {
                _arac = value;
            }
        }

        public bool? PolicemYok
        {
            get
            {
                return _policemYok;
            }

            set
            {
                _policemYok = value;
            }
        }

        public bool? PlakamYok
        {
            get
            {
                return _plakamYok;
            }

            set
            {
                _plakamYok = value;
            }
        }

        public bool? SigortaliAyniMi
        {
            get
            {
                return _sigortaliAyniMi;
            }

            set
            {
                _sigortaliAyniMi = value;
            }
        }

        public bool? TeminatVar
        {
            get
            {
                return _teminatVar;
            }

            set
            {
                _teminatVar = value;
            }
        }

        public bool? Referans
        {
            get
            {
                return _referans;
            }

            set
            {
                _referans = value;
            }
        }

        public string UygulanacakBasamak
        {
            get
            {
                return _uygulanacakBasamak;
            }

            set
            {
                _uygulanacakBasamak = value;
            }
        }

        public string UygulanmisBasamak
        {
            get
            {
                return _uygulanmisBasamak;
            }

            set
            {
                _uygulanmisBasamak = value;
            }
        }

        public OncekiPolice OncekiPolice
        {
            get
            {
                return _oncekiPolice;
            }

            set
            {
                _oncekiPolice = value;
            }
        }

        public DateTime TeklifTarihi
        {
            get
            {
                return _teklifTarihi;
            }

            set
            {
                _teklifTarihi = value;
            }
        }

        public DateTime BaslangicTarihi
        {
            get
            {
                return _baslangicTarihi;
            }

            set
            {
                _baslangicTarihi = value;
            }
        }

        public DateTime BitisTarihi
        {
            get
            {
                return _bitisTarihi;
            }

            set
            {
                _bitisTarihi = value;
            }
        }

        public Sigortali Sigortali
        {
            get
            {
                return _sigortali;
            }

            set
            {
                _sigortali = value;
            }
        }

        public TeklifPrim TeklifDetay
        {
            get
            {
                return _teklifDetay;
            }

            set
            {
                _teklifDetay = value;
            }
        }

        public List<TeklifPrim> Primler
        {
            get
            {
                return _primler;
            }

            set
            {
                _primler = value;
            }
        }

        public List<Tramer> Tramer
        {
            get
            {
                return _tramer;
            }

            set
            {
                _tramer = value;
            }
        }

        public int SirketPrimSayisi
        {
            get
            {
                return _sirketPrimSayisi;
            }

            set
            {
                _sirketPrimSayisi = value;
            }
        }

        public bool TeklifCalisildi
        {
            get
            {
                return _teklifCalisildi;
            }

            set
            {
                _teklifCalisildi = value;
            }
        }

        public string EnUygunSirket
        {
            get
            {
                return _enUygunSirket;
            }

            set
            {
                _enUygunSirket = value;
            }
        }

        public string Aciklama
        {
            get
            {
                return _aciklama;
            }

            set
            {
                _aciklama = value;
            }
        }
    }
    /// <summary>
    /// Groups identifiers and two premium amounts. BrutPrim and BrutPrimTL are independent
    /// decimals: setting one does not convert into or update the other, and DovizTipi plays no part
    /// in any calculation here.
    /// </summary>
    public class KontrolBilgileri
    {

        string _policeNo;
        string _zeyilNo;
        string _yenilemeNo;
        string _sirketKodu;
        string _acenteKodu;
        string _dovizTipi;
        /// <summary>
        /// decimal keeps exact base-10 amounts, so for example 0.1 + 0.2 is exactly 0.3, which
        /// double would not give.
        /// </summary>
        decimal _brutPrim;
        decimal _brutPrimTL;
        bool _isSinirli;

        public string PoliceNo
        {
            get
            {
                return _policeNo;
            }

            set
            {
                _policeNo = value;
            }
        }

        public string ZeyilNo
        {
            get
            {
                return _zeyilNo;
            }

            set
            {
                _zeyilNo = value;
            }
        }

        public string YenilemeNo
        {
            get
            {
                return _yenilemeNo;
            }

            set
            {
                _yenilemeNo = value;
            }
        }

        public string SirketKodu
        {
            get
            {
                return _sirketKodu;
            }

            set
            {
                _sirketKodu = value;
            }
        }

        public string AcenteKodu
        {
            get
            {
                return _acenteKodu;
            }

            set
            {
                _acenteKodu = value;
            }
        }

        public string DovizTipi
        {
            get
            {
                return _dovizTipi;
            }

            set
            {
                _dovizTipi = value;
            }
        }

        public decimal BrutPrim
        {
            get
            {
                return _brutPrim;
            }

            set
            {
                _brutPrim = value;
            }
        }

        public decimal BrutPrimTL
        {
            get
            {
                return _brutPrimTL;
            }

            set
            {
                _brutPrimTL = value;
            }
        }

        /// <summary>
        /// The lower-case property name differs from the style of the other properties, so
        /// reflection-based or name-based mapping must use isSinirli exactly.
        /// </summary>
        public bool isSinirli
        {
            get
            {
                return _isSinirli;
            }

            set
            {
                _isSinirli = value;
            }
        }
    }
}
