/*
 * Holds one offer record as a plain mutable object. Each private field is read and written through
 * a matching property with no validation, so callers can fill it field by field in any order. The
 * only computed member is DurumAdi, which turns the integer Durum into a display text. Payment
 * plans, per-product TeklifPrimler entries and card data are attached as references that stay null
 * until a caller assigns them.
 */
using System;
using System.Collections.Generic;

namespace BeltaVik
{
    public class TeklifPrim
    {
        /// <summary>
        /// Backing field for Secim; it starts as false because the constructor sets nothing.
        /// </summary>
        private bool _secim;
        private int _id;
        private string _sirketKodu;
        private string _sirketAd;
        private string _acenteKod;
        private string _sirketKullanici;
        /// <summary>
        /// These three DateTime fields hold DateTime.MinValue until assigned, since DateTime is a
        /// value type and nothing initializes them.
        /// </summary>
        private DateTime _teklifTarihi;
        private DateTime _teklifOkuma;
        private DateTime _teklifSonuc;
        private string _teknikPersonel;
        private int _perid;
        /// <summary>
        /// Prim and Komisyon are stored as decimal with no sign or range check, and both start at
        /// zero.
        /// </summary>
        private decimal _prim;
        private decimal _komisyon;
        private string _teklifNo;
        private string _policeNo;
        private string _dovzTipi;
        /// <summary>
        /// Holds the raw status code that DurumAdi reads; only the values 0 to 10 have a text
        /// there.
        /// </summary>
        private int _durum;
        private string _aciklama;
        private string _urunKodu;
        private string _urunAdi;
        private string _kt;
        private string _taksit;
        private string _dosyaAdi;
        private string _musteriNo;
        private bool _sorgu;
        private int _sorguSonucu;

        /// <summary>
        /// The three reference members below start as null. Reading OdemePlani, Primler or
        /// KrediKarti before assignment returns null, so callers must check before iterating or
        /// dereferencing.
        /// </summary>
        private List<OdemePlani> _odemePlan;
        private List<TeklifPrimler> _primler;
        private KrediKarti _krediKarti;
        
        /// <summary>
        /// Leaves every field at its default: strings and references null, numbers zero, bools
        /// false and dates DateTime.MinValue.
        /// </summary>
        public TeklifPrim()
        {

        }

        public bool Secim
        {
            get { return _secim; }
            set { _secim = value; }
        }

        public int Id
        {
            get { return _id; }
            set { _id = value; }
        }

        public string SirketKodu
        {
            get { return _sirketKodu; }
            set { _sirketKodu = value; }
        }

        /// <summary>
        /// SirketAdi reads and writes _sirketAd, so the property and field names differ here.
        /// </summary>
        public string SirketAdi
        {
            get { return _sirketAd; }
            set { _sirketAd = value; }
        }

        public string AcenteKodu
        {
            get { return _acenteKod; }
            set { _acenteKod = value; }
        }

        public string SirketKullanici
        {
            get { return _sirketKullanici; }
            set { _sirketKullanici = value; }
        }

        public DateTime TeklifTarihi
        {
            get { return _teklifTarihi; }
            set { _teklifTarihi = value; }
        }

        public DateTime TeklifOkuma
        {
            get { return _teklifOkuma; }
            set { _teklifOkuma = value; }
        }

        public DateTime TeklifSonuc
        {
            get { return _teklifSonuc; }
            set { _teklifSonuc = value; }
        }

        public string TeknikPersonel
        {
            get { return _teknikPersonel; }
            set { _teknikPersonel = value; }
        }

        public int PerID
        {
            get { return _perid; }
            set { _perid = value; }
        }

        public decimal Prim
        {
            get { return _prim; }
            set { _prim = value; }
        }

        public decimal Komisyon
        {
            get { return _komisyon; }
            set { _komisyon = value; }
        }

        public string TeklifNo
        {
            get { return _teklifNo; }
            set { _teklifNo = value; }
        }

        public string PoliceNo
        {
            get { return _policeNo; }
            set { _policeNo = value; }
        }

        /// <summary>
        /// DovizTipi is backed by _dovzTipi and is stored as free text with no check against a
        /// fixed set.
        /// </summary>
        public string DovizTipi
        {
            get { return _dovzTipi; }
            set { _dovzTipi = value; }
        }
        /// <summary>
        /// Accepts any int. Codes outside 0 to 10 are kept as given and show up only as an empty
        /// DurumAdi.
        /// </summary>
        public int Durum
        {
            get { return _durum; }
            set { _durum = value; }
        }

        public string Aciklama
        {
            get { return _aciklama; }
            set { _aciklama = value; }
        }

        public string UrunKodu
        {
            get { return _urunKodu; }
            set { _urunKodu = value; }
        }

        public string UrunAdi
        {
            get { return _urunAdi; }
            set { _urunAdi = value; }
        }

        public string KT
        {
            get { return _kt; }
            set { _kt = value; }
        }

        public string Taksit
        {
            get { return _taksit; }
            set { _taksit = value; }
        }

        public string DosyaAdi
        {
            get { return _dosyaAdi; }
            set { _dosyaAdi = value; }
        }

        public string MusteriNo
        {
            get { return _musteriNo; }
            set { _musteriNo = value; }
        }

        public bool Sorgu
        {
            get { return _sorgu; }
            set { _sorgu = value; }
        }

        public int SorguSonucu
        {
            get { return _sorguSonucu; }
            set { _sorguSonucu = value; }
        }

        /// <summary>
        /// Computed on every read from Durum through the switch below, so it always follows the
        /// current code. For example, Durum = 4 yields "Police" and Durum = 2 yields "Hatalı".
        /// </summary>
        public string DurumAdi
        {
            get
            {
                // Starts as string.Empty so that a code with no case, such as 11 or -1, returns an
                // empty string rather than null.
                string duruAd = string.Empty;

                switch (Durum)
                {
                    case 0:
                        duruAd = "Bekliyor";
                        break;
                    case 1:
                        duruAd = "Gönderildi";
                        break;
                    case 2:
                        duruAd = "Hatalı";
                        break;
                    case 3:
                        duruAd = "Teklif";
                        break;
                    case 4:
                        duruAd = "Police";
                        break;
                    case 5:
                        duruAd = "Reddedildi";
                        break;
                    case 6:
                        duruAd = "İptal Edildi";
                        break;
                    case 7:
                        duruAd = "Ölü Teklif";
                        break;
                    case 8:
                        duruAd = "Sureyenilendi";
                        break;
                    case 9:
                        duruAd = "Yazıldı";
                        break;
                    case 10:
                        duruAd = "Müşteri Onayı";
                        break;
                }
                return duruAd;
            }
            // The setter does nothing, so assigning DurumAdi changes neither the text nor Durum;
            // set Durum to change the label.
            set { }
        }

        /// <summary>
        /// Returns the stored list instance itself, so a change a caller makes to it is seen by
        /// every other holder of this object.
        /// </summary>
        public List<OdemePlani> OdemePlani
        {
            get { return _odemePlan; }
            set { _odemePlan = value; }
        }
        /// <summary>
        /// Holds per-product premium lines, each carrying its own Prim, Komisyon and product code.
        /// Nothing here sums them into this object's Prim or Komisyon.
        /// </summary>
        public List<TeklifPrimler> Primler
        {
            get { return _primler; }
            set { _primler = value; }
        }
        public KrediKarti KrediKarti
        {
            get { return _krediKarti; }
            set { _krediKarti = value; }
        }
    }
}
