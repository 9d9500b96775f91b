/*
 * Carries vehicle data across a serialization boundary. The class is a DataContract and every
 * property carries DataMember, so DataContractSerializer-based stacks write and read exactly these
 * properties and ignore the private fields. Each accessor is a pass-through with no checks. The
 * empty constructor does not run when the serializer rebuilds an instance, so after
 * deserialization values come only from the payload or from the CLR defaults. The class repeats
 * many Arac members and adds others, such as AracId, KullanimAmaci, KimlikNo, KasaBedeli,
 * TeminatPaket and asbisNo; nothing in either class copies values between them.
 */
using System;
using System.Runtime.Serialization;

namespace BeltaVik
{
    /// <summary>
    /// No Name or Namespace is given, so the contract name is the class name and its namespace is
    /// derived from the CLR namespace BeltaVik. Renaming or moving the class changes what peers
    /// expect.
    /// </summary>
    [DataContract()]
    public class AracBilgileri
    {
        /// <summary>
        /// Field names do not appear in the serialized form, since only the properties are marked,
        /// so these can be renamed freely. The different casing of _tescilTarihi, _tescilNo and
        /// _aracBedeli has no effect.
        /// </summary>
        private int _aracid;
        private string _arackodu;
        private string _markakodu;
        private string _tipkodu;
        private string _marka;
        private string _markatip;
        private string _modelyili;
        private string _kisisayisi;
        private string _motorno;
        private string _sasino;
        private string _kullanimtarzi;
        private string _kullanimtarziadi;
        private string _kullanimsekli;
        private string _kullanimamac;
        private string _silindirhacmi;
        private string _motorgucu;
        private string _imalatdurumu;
        private string _renk;
        private string _yakitturu;
        /// <summary>
        /// Both Basamak values are held as strings, with no relation enforced between them.
        /// </summary>
        private string _uygulanacakbasamak;
        private string _uygulanmisbasamak;
        private DateTime _trafikcikistarihi;
        private DateTime _tescilTarihi;
        private string _tescilkod;
        private string _tescilNo;
        private string _tescilbelge;
        private string _plaka;
        private string _plakailkod;
        private string _plaka1;
        private string _plaka2;
        private string _kimlikno;
        private string _ruhsatsahibi;
        private decimal _aracBedeli;
        private decimal _aksesuarbedeli;
        private decimal _kasabedeli;
        private int _teminatpaket;
        private bool _policemyok;
        private bool _plakamyok;
        private string _asbisno;
        /// <summary>
        /// The deserializer creates instances without calling this constructor, so any defaults
        /// added here would apply only to objects built in code. Use an OnDeserializing callback to
        /// cover both paths.
        /// </summary>
        public AracBilgileri()
        {

        }

        /// <summary>
        /// Each DataMember here has no Name, so the property name is the element name on the wire.
        /// Renaming any property breaks compatibility with existing payloads.
        /// </summary>
        [DataMember()]
        public int AracId
        {
            get
            {
                return _aracid;
            }
            set
            {
                _aracid = value;
            }
        }

        /// <summary>
        /// Without an Order, DataContractSerializer writes members in alphabetical order rather
        /// than declaration order, so reordering these properties changes nothing on the wire.
        /// </summary>
        [DataMember()]
        public string AracKodu
        {
            get
            {
                return _arackodu;
            }
            set
            {
                _arackodu = value;
            }
        }

        [DataMember()]
        public string MarkaKodu
        {
            get
            {
                return _markakodu;
            }
            set
            {
                _markakodu = value;
            }
        }

        [DataMember()]
        public string TipKodu
        {
            get
            {
                return _tipkodu;
            }
            set
            {
                _tipkodu = value;
            }
        }
        [DataMember()]
        public string Marka
        {
            get
            {
                return _marka;
            }
            set
            {
                _marka = value;
            }
        }

        [DataMember()]
        public string MarkaTip
        {
            get
            {
                return _markatip;
            }
            set
            {
                _markatip = value;
            }
        }

        [DataMember()]
        public string ModelYili
        {
            get
            {
                return _modelyili;
            }
            set
            {
                _modelyili = value;
            }
        }

        /// <summary>
        /// KisiSayisi, like ModelYili, SilindirHacmi and MotorGucu, travels as a string. A receiver
        /// that needs a number must parse it and handle null or empty text.
        /// </summary>
        [DataMember()]
        public string KisiSayisi
        {
            get
            {
                return _kisisayisi;
            }
            set
            {
                _kisisayisi = value;
            }
        }

        [DataMember()]
        public string MotorNo
        {
            get
            {
                return _motorno;
            }
            set
            {
                _motorno = value;
            }
        }

        [DataMember()]
        public string SasiNo
        {
            get
            {
                return _sasino;
            }
            set
            {
                _sasino = value;
            }
        }

        /// <summary>
        /// KullanimTarzi, KullanimTarziAdi and KullanimSekli are three independent strings; the
        /// class does not derive any one of them from another.
        /// </summary>
        [DataMember()]
        public string KullanimTarzi
        {
            get
            {
                return _kullanimtarzi;
            }
            set
            {
                _kullanimtarzi = value;
            }
        }

        [DataMember()]
        public string KullanimTarziAdi
        {
            get
            {
                return _kullanimtarziadi;
            }
            set
            {
                _kullanimtarziadi = value;
            }
        }


        [DataMember()]
        public string KullanimSekli
        {
            get
            {
                return _kullanimsekli;
            }
            set
            {
                _kullanimsekli = value;
            }
        }

        [DataMember()]
        public string KullanimAmaci
        {
            get
            {
                return _kullanimamac;
            }
            set
            {
                _kullanimamac = value;
            }
        }

        [DataMember()]
        public string SilindirHacmi
        {
            get
            {
                return _silindirhacmi;
            }
            set
            {
                _silindirhacmi = value;
            }
        }

        [DataMember()]
        public string MotorGucu
        {
            get
            {
                return _motorgucu;
            }
            set
            {
                _motorgucu = value;
            }
        }

        [DataMember()]
        public string ImalatDurumu
        {
            get
            {
                return _imalatdurumu;
            }
            set
            {
                _imalatdurumu = value;
            }
        }

        [DataMember()]
        public string Renk
        {
            get
            {
                return _renk;
            }
            set
            {
                _renk = value;
            }
        }

        [DataMember()]
        public string YakitTuru
        {
            get
            {
                return _yakitturu;
            }
            set
            {
                _yakitturu = value;
            }
        }

        [DataMember()]
        public string UygulanacakBasamak
        {
            get
            {
                return _uygulanacakbasamak;
            }
            set
            {
                _uygulanacakbasamak = value;
            }
        }

        [DataMember()]
        public string UygulanmisBasamak
        {
            get
            {
                return _uygulanmisbasamak;
            }
            set
            {
                _uygulanmisbasamak = value;
            }
        }

        /// <summary>
        /// IsRequired defaults to false, so a date missing from a payload stays at
        /// DateTime.MinValue, the same value an unset date has in code.
        /// </summary>
        [DataMember()]
        public DateTime TrafikCikisTarihi
        {
            get
            {
                return _trafikcikistarihi;
            }
            set
            {
                _trafikcikistarihi = value;
            }
        }

        [DataMember()]
        public DateTime TescilTarihi
        {
            get
            {
                return _tescilTarihi;
            }
            set
            {
                _tescilTarihi = value;
            }
        }

        [DataMember()]
        public string TescilKod
        {
            get
            {
                return _tescilkod;
            }
            set
            {
                _tescilkod = value;
            }
        }

        [DataMember()]
        public string TescilNo
        {
            get
            {
                return _tescilNo;
            }
            set
            {
                _tescilNo = value;
            }
        }

        [DataMember()]
        public string TescilBelge
        {
            get
            {
                return _tescilbelge;
            }
            set
            {
                _tescilbelge = value;
            }
        }

        /// <summary>
        /// Plaka, PlakaIlKodu, Plaka1 and Plaka2 are all serialized separately. The class does not
        /// join or split them, so senders must keep them consistent.
        /// </summary>
        [DataMember()]
        public string Plaka
        {
            get
            {
                return _plaka;
            }
            set
            {
                _plaka = value;
            }
        }

        [DataMember()]
        public string PlakaIlKodu
        {
            get
            {
                return _plakailkod;
            }
            set
            {
                _plakailkod = value;
            }
        }

        [DataMember()]
        public string Plaka1
        {
            get
            {
                return _plaka1;
            }
            set
            {
                _plaka1 = value;
            }
        }

        [DataMember()]
        public string Plaka2
        {
            get
            {
                return _plaka2;
            }
            set
            {
                _plaka2 = value;
            }
        }

        /// <summary>
        /// EmitDefaultValue is left at true, so a null string such as KimlikNo is still written as
        /// a nil element rather than omitted.
        /// </summary>
        [DataMember()]
        public string KimlikNo
        {
            get
            {
                return _kimlikno;
            }
            set
            {
                _kimlikno = value;
            }
        }

        [DataMember()]
        public string RuhsatSahibi
        {
            get
            {
                return _ruhsatsahibi;
            }
            set
            {
                _ruhsatsahibi = value;
            }
        }

        /// <summary>
        /// Amounts are decimal and unchecked. AracBedeli, AksesuarBedeli and KasaBedeli are three
        /// separate values, and no property here sums them.
        /// </summary>
        [DataMember()]
        public decimal AracBedeli
        {
            get
            {
                return _aracBedeli;
            }
            set
            {
                _aracBedeli = value;
            }
        }

        [DataMember()]
        public decimal AksesuarBedeli
        {
            get
            {
                return _aksesuarbedeli;
            }
            set
            {
                _aksesuarbedeli = value;
            }
        }

        [DataMember()]
        public decimal KasaBedeli
        {
            get
            {
                return _kasabedeli;
            }
            set
            {
                _kasabedeli = value;
            }
        }

        /// <summary>
        /// TeminatPaket is a plain int, and zero is both its default and a possible value, so a
        /// missing member cannot be told from an explicit zero.
        /// </summary>
        [DataMember()]
        public int TeminatPaket
        {
            get
            {
                return _teminatpaket;
            }
            set
            {
                _teminatpaket = value;
            }
        }

        [DataMember()]
        public bool PolicemYok
        {
            get
            {
                return _policemyok;
            }
            set
            {
                _policemyok = value;
            }
        }

        /// <summary>
        /// The two flags default to false and are serialized like any other member. Neither one
        /// clears or validates the plate or any other field.
        /// </summary>
        [DataMember()]
        public bool PlakamYok
        {
            get
            {
                return _plakamyok;
            }
            set
            {
                _plakamyok = value;
            }
        }

        /// <summary>
        /// Unlike every other property this one starts lowercase, and that exact spelling, asbisNo,
        /// is the serialized member name, so its case must match on both sides.
        /// </summary>
        [DataMember()]
        public string asbisNo
        {
            get
            {
                return _asbisno;
            }
            set
            {
                _asbisno = value;
            }
        }
    }
}
