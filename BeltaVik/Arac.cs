/*
 * Holds one vehicle's data as a mutable object. Each property reads and writes its own private
 * field, with no validation, conversion or link to any other property. The empty constructor sets
 * nothing, so a new instance keeps the type defaults until a caller fills it in: null strings,
 * zero decimals, false flags and DateTime.MinValue dates. Nothing keeps related values in
 * agreement, such as Plaka and its Plaka1, Plaka2 and PlakaIlKodu pieces, so that is up to whoever
 * sets them.
 */
using System;

namespace BeltaVik
{
    public class Arac
    {
        /// <summary>
        /// The two flags are independent booleans that start false, and no property here reads one
        /// to change another.
        /// </summary>
        private bool _plakamyok;
        private bool _policemyok;
        /// <summary>
        /// The plate is kept both whole in _plaka and split over _plakailkodu, _plaka1 and _plaka2.
        /// Setting one never updates the others.
        /// </summary>
        private string _plakailkodu;
        private string _plaka;
        private string _plaka1;
        private string _plaka2;
        /// <summary>
        /// Money amounts are decimal, so they avoid binary floating-point rounding. Nothing here
        /// rejects negative values or zero.
        /// </summary>
        private decimal _aracbedel;
        private string _tescilbelge;
        private string _tescilkod;
        private string _tescilno;
        private string _kullanimtarzi;
        private string _kullanimtarziadi;
        private string _kullanimsekli;
        private string _markakodu;
        private string _tipkodu;
        private string _arackodu;
        /// <summary>
        /// ModelYili, KisiSayisi, SilindirHacmi and MotorGucu are stored as strings, not numbers.
        /// Callers that compute with them must parse them and handle null, empty or non-numeric
        /// text themselves.
        /// </summary>
        private string _modelyili;
        private string _marka;
        /// <summary>
        /// _marktip backs the MarkaTip property. The field and property names differ, so search for
        /// both when renaming.
        /// </summary>
        private string _marktip;
        private string _motorno;
        private string _sasino;
        private string _kisisayisi;
        /// <summary>
        /// Both dates are value types and default to DateTime.MinValue, so an unset date cannot be
        /// told apart from that value without an extra check.
        /// </summary>
        private DateTime _tesciltarihi;
        private DateTime _trafikcikistarihi;
        private string _silindirhacmi;
        /// <summary>
        /// _aksesuartipi, _aksesuar and _aksesuarbedel are set separately: an int, a text and an
        /// amount, with no rule tying them together.
        /// </summary>
        private int _aksesuartipi;
        private string _aksesuar;
        private decimal _aksesuarbedel;
        private decimal _lpgbedel;
        private string _ruhsatsahibi;
        private string _motorgucu;
        private string _renk;
        private string _imalatdurumu;
        private string _yakittipi;
        /// <summary>
        /// Tramer and EGM are stored as assigned. The getters return whatever was last set, and
        /// nothing in this class creates them.
        /// </summary>
        private Tramer _tramer;
        private EGM _egm;


        /// <summary>
        /// Leaves every field at its default. Add any starting values here, since no other member
        /// of this class supplies them.
        /// </summary>
        public Arac()
        {
        }

        /// <summary>
        /// PlakamYok only stores the flag; it does not clear or require Plaka or its pieces.
        /// </summary>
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

        public string PlakaIlKodu
        {
            get
            {
                return _plakailkodu;
            }
            set
            {
                _plakailkodu = value;
            }
        }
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
        /// AracBedeli returns _aracbedel unchanged. It does not add AksesuarBedeli or LpgBedeli, so
        /// any total must be summed by the caller.
        /// </summary>
        public decimal AracBedeli
        {
            get
            {
                return _aracbedel;
            }
            set
            {
                _aracbedel = value;
            }
        }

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

        public string TescilNo
        {
            get
            {
                return _tescilno;
            }
            set
            {
                _tescilno = value;
            }
        }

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

        /// <summary>
        /// KullanimTarziAdi is kept next to KullanimTarzi as a separate string. Changing one does
        /// not look up or change the other.
        /// </summary>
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
        public string MarkaTip
        {
            get
            {
                return _marktip;
            }
            set
            {
                _marktip = value;
            }
        }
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
        /// <summary>
        /// The setter keeps the time part and Kind exactly as given; no truncation to a date
        /// happens here.
        /// </summary>
        public DateTime TescilTarihi
        {
            get
            {
                return _tesciltarihi;
            }
            set
            {
                _tesciltarihi = value;
            }
        }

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

        /// <summary>
        /// AksesuarTipi is a plain int with no enum or range check, so any value is accepted,
        /// including the default of zero.
        /// </summary>
        public int AksesuarTipi
        {
            get
            {
                return _aksesuartipi;
            }
            set
            {
                _aksesuartipi = value;
            }
        }
        public string Aksesuar
        {
            get
            {
                return _aksesuar;
            }
            set
            {
                _aksesuar = value;
            }
        }
        public decimal AksesuarBedeli
        {
            get
            {
                return _aksesuarbedel;
            }
            set
            {
                _aksesuarbedel = value;
            }
        }
        /// <summary>
        /// LpgBedeli is stored independently of YakitTipi, so a nonzero amount is accepted whatever
        /// YakitTipi holds.
        /// </summary>
        public decimal LpgBedeli
        {
            get
            {
                return _lpgbedel;
            }
            set
            {
                _lpgbedel = value;
            }
        }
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

        /// <summary>
        /// AracBilgileri has a YakitTuru property instead of YakitTipi, and nothing in either class
        /// copies values between Arac and AracBilgileri.
        /// </summary>
        public string YakitTipi
        {
            get
            {
                return _yakittipi;
            }
            set
            {
                _yakittipi = value;
            }
        }
        public Tramer Tramer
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

        /// <summary>
        /// The property shares the name of its type, which C# allows. Inside this class the name
        /// EGM is resolved to the type or to this property depending on how it is used.
        /// </summary>
        public EGM EGM
        {
            get
            {
                return _egm;
            }
            set
            {
                _egm = value;
            }
        }
    }
}
