/*
 * Gathers the data of one quote in a single mutable object: identifiers, three decimal amounts,
 * nullable yes/no answers, three dates, a Sigortali, an OncekiPolice, a single TeklifPrim, a list
 * of TeklifPrim and some summary fields. Every property passes straight through to its own field,
 * so the object enforces no links between values. SirketPrimSayisi is not counted from Primler,
 * EnUygunSirket is not chosen here, and the dates are not checked against each other. A caller
 * that fills Primler and relies on SirketPrimSayisi or EnUygunSirket must set those two itself.
 */
using System;
using System.Collections.Generic;

namespace BeltaVik
{
    public class FerdiKaza
    {
        private string _teklifNo;
        private int _teklifId;
        private int _poliseId;
        private int _teklifTuru;
        private int _musId;
        private int _urun;
        /// <summary>
        /// Vefat, Tedavi and Tazminat are decimal, so amounts keep exact base-10 values without
        /// binary floating-point rounding.
        /// </summary>
        private decimal _vefat;
        private decimal _tedavi;
        private decimal _tazminat;
        private string _menfaat;
        /// <summary>
        /// These three are bool?, which gives three states: true, false and null for an unset
        /// value. Read them with HasValue or GetValueOrDefault, because casting a null value to
        /// bool throws InvalidOperationException.
        /// </summary>
        private bool? _policemYok;
        private bool? _sigortaliAyniMi;
        private bool? _teminatVar;
        private OncekiPolice _oncekiPolice;
        /// <summary>
        /// The DateTime fields default to DateTime.MinValue, and callers will see that value for
        /// any date that was never set.
        /// </summary>
        private DateTime _teklifTarihi;
        private DateTime _baslangicTarihi;
        private DateTime _bitisTarihi;
        private Sigortali _sigortali;
        private TeklifPrim _detay;
        /// <summary>
        /// Starts as null, not as an empty list, so calling Count or Add on Primler before a list
        /// is assigned throws NullReferenceException.
        /// </summary>
        private List<TeklifPrim> _primler;
        private int _sirketPrimSayisi;
        private string _enUygunsirket;
        private bool _teklifCalisildi;
        private string _aciklama;

        public FerdiKaza()
        {
        }

        public string TeklifNo
        {
            get { return _teklifNo; }
            set { _teklifNo = value; }
        }

        public int TeklifId
        {
            get { return _teklifId; }
            set { _teklifId = value; }
        }

        public int PolId
        {
            get { return _poliseId; }
            set { _poliseId = value; }
        }

        public int TeklifTuru
        {
            get { return _teklifTuru; }
            set { _teklifTuru = value; }
        }

        public int MusId
        {
            get { return _musId; }
            set { _musId = value; }
        }

        public int Urun
        {
            get { return _urun; }
            set { _urun = value; }
        }
  
        public decimal Vefat
        {
            get { return _vefat; }
            set { _vefat = value; }
        }

        public decimal Tedavi
        {
            get { return _tedavi; }
            set { _tedavi = value; }
        }

        public decimal Tazminat
        {
            get { return _tazminat; }
            set { _tazminat = value; }
        }

        public string Menfaat
        {
            get { return _menfaat; }
            set { _menfaat = value; }
        }

        public bool? PolicemYok
        {
            get { return _policemYok; }
            set { _policemYok = value; }
        }

        public bool? SigortaliAyniMi
        {
            get { return _sigortaliAyniMi; }
            set { _sigortaliAyniMi = value; }
        }

        public bool? TeminatVar
        {
            get { return _teminatVar; }
            set { _teminatVar = value; }
        }

        public OncekiPolice OncekiPolice
        {
            get { return _oncekiPolice; }
            set { _oncekiPolice = value; }
        }

        public DateTime TeklifTarihi
        {
            get { return _teklifTarihi; }
            set { _teklifTarihi = value; }
        }

        public DateTime BaslangicTarihi
        {
            get { return _baslangicTarihi; }
            set { _baslangicTarihi = value; }
        }

        public DateTime BitisTarihi
        {
            get { return _bitisTarihi; }
            set { _bitisTarihi = value; }
        }

        public Sigortali Sigortali
        {
            get { return _sigortali; }
            set { _sigortali = value; }
        }

        /// <summary>
        /// Exposed as TeklifDetay over the _detay field. It holds one TeklifPrim apart from the
        /// Primler list, and nothing here ties it to any element of that list.
        /// </summary>
        public TeklifPrim TeklifDetay
        {
            get { return _detay; }
            set { _detay = value; }
        }

        public List<TeklifPrim> Primler
        {
            get { return _primler; }
            set { _primler = value; }
        }

        public int SirketPrimSayisi
        {
            get { return _sirketPrimSayisi; }
            set { _sirketPrimSayisi = value; }
        }

        public string EnUygunSirket
        {
            get { return _enUygunsirket; }
            set { _enUygunsirket = value; }
        }

        public bool TeklifCalisildi
        {
            get { return _teklifCalisildi; }
            set { _teklifCalisildi = value; }
        }

        public string Aciklama
        {
            get { return _aciklama; }
            set { _aciklama = value; }
        }
    }
}
