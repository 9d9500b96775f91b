/*
 * Stores the scalar options and amounts of Teminat. Each property is an expression-bodied
 * pass-through to its underscore-prefixed field, with no validation and no defaults beyond the CLR
 * ones. KaskoTeminat and the other nested types it refers to are declared in another declaration
 * of the partial class Teminat, and all declarations compile into one type.
 */
namespace BeltaVik
{
    public partial class Teminat
    {
        /// <summary>
        /// Most option values below are strings rather than bools or enums, so code reading them
        /// compares text. Any option never set stays null.
        /// </summary>
        private int _TemID;
        /// <summary>
        /// _varsayilan is a bool here, while KaskoTeminat has a property of the same name that
        /// holds a whole Teminat, so check which object you are reading before using varsayilan.
        /// </summary>
        private bool _varsayilan;
        private bool _isHesapla;
        private string _UrunKodu;
        private string _Assistans;
        private string _Servis;
        private string _ManeviTazminat;
        private string _OdemeTipi;
        private string _OdemePlani;
        private string _IMM;
        private string _FerdiKaza;
        private string _DepremSel;
        /// <summary>
        /// _TemID, _PerID, _PaketSecimi, _PaketID and _BransNo are ints that start at zero, so an
        /// unset value reads as zero.
        /// </summary>
        private int _PerID;
        private string _SirketKodu;
        private string _Cam;
        private string _YedekParca;
        private string _HKoruma;
        private string _YeniDeger;
        private string _KilitSistemi;
        private string _YurtDisi;
        private string _Meslek;
        private int _PaketSecimi;
        private string _Sigara;
        private string _Sel;
        private string _Teror;
        private string _Dolu;
        private string _Kemirgen;
        private string _Yakit;
        private string _MiniOnarim;
        private string _KiymetKazanma;
        private string _HukuksalKoruma;
        private string _OzelIndirim;
        private string _AnahtarKaybi;
        private string _OzelEsya;
        private string _AnahtarCalinma;
        private string _DigerTem;
        private int _PaketID;
        private int _BransNo;
        private bool _Sorgula;
        /// <summary>
        /// Vefat, Tedavi and SigortaBedeli are decimals. Nothing here checks their range or relates
        /// them to each other.
        /// </summary>
        private decimal _Vefat;
        private decimal _Tedavi;
        private decimal _SigortaBedeli;
        /// <summary>
        /// Holds the option lists and starts null. Since KaskoTeminat.varsayilan holds a Teminat,
        /// the two types can nest inside each other.
        /// </summary>
        private Teminat.KaskoTeminat _kaskotem;

        /// <summary>
        /// Property casing is mixed, as with varsayilan, isHesapla and kaskotem, so any reflection
        /// or name-based binding must use these exact spellings.
        /// </summary>
        public int TemID { get =>_TemID; set => _TemID = value; }
        public bool varsayilan { get => _varsayilan; set => _varsayilan = value; }
        public bool isHesapla { get => _isHesapla; set => _isHesapla = value; }
        public string UrunKodu { get => _UrunKodu; set => _UrunKodu = value; }
        public string Assistans { get => _Assistans; set => _Assistans = value; }
        public string Servis { get => _Servis; set => _Servis = value; }
        public string ManeviTazminat { get => _ManeviTazminat; set => _ManeviTazminat = value; }
        public string OdemeTipi { get => _OdemeTipi; set => _OdemeTipi = value; }
        public string OdemePlani { get => _OdemePlani; set => _OdemePlani = value; }
        public string IMM { get => _IMM; set => _IMM = value; }
        public string FerdiKaza { get => _FerdiKaza; set => _FerdiKaza = value; }
        public string DepremSel { get => _DepremSel; set => _DepremSel = value; }
        public int PerID { get => _PerID; set => _PerID = value; }
        public string SirketKodu { get => _SirketKodu; set => _SirketKodu = value; }
        public string Cam { get => _Cam; set => _Cam = value; }
        public string YedekParca { get => _YedekParca; set => _YedekParca = value; }
        public string HKoruma { get => _HKoruma; set => _HKoruma = value; }
        public string YeniDeger { get => _YeniDeger; set => _YeniDeger = value; }
        public string KilitSistemi { get => _KilitSistemi; set => _KilitSistemi = value; }
        public string YurtDisi { get => _YurtDisi; set => _YurtDisi = value; }
        public string Meslek { get => _Meslek; set => _Meslek = value; }
        public int PaketSecimi { get => _PaketSecimi; set => _PaketSecimi = value; }
        public string Sigara { get => _Sigara; set => _Sigara = value; }
        public string Sel { get => _Sel; set => _Sel = value; }
        public string Teror { get => _Teror; set => _Teror = value; }
        public string Dolu { get => _Dolu; set => _Dolu = value; }
        public string Kemirgen { get => _Kemirgen; set => _Kemirgen = value; }
        public string Yakit { get => _Yakit; set => _Yakit = value; }
        public string MiniOnarim { get => _MiniOnarim; set => _MiniOnarim = value; }
        public string KiymetKazanma { get => _KiymetKazanma; set => _KiymetKazanma = value; }
        public string HukuksalKoruma { get => _HukuksalKoruma; set => _HukuksalKoruma = value; }
        public string OzelIndirim { get => _OzelIndirim; set => _OzelIndirim = value; }
        public string AnahtarKaybi { get => _AnahtarKaybi; set => _AnahtarKaybi = value; }
        public string OzelEsya { get => _OzelEsya; set => _OzelEsya = value; }
        public string AnahtarCalinma { get => _AnahtarCalinma; set => _AnahtarCalinma = value; }
        public string DigerTem { get => _DigerTem; set => _DigerTem = value; }
        public int PaketID { get => _PaketID; set => _PaketID = value; }
        public int BransNo { get => _BransNo; set => _BransNo = value; }
        /// <summary>
        /// Sorgula, like isHesapla, is a plain flag. Setting it triggers nothing, because the
        /// setter only stores the value.
        /// </summary>
        public bool Sorgula { get => _Sorgula; set => _Sorgula = value; }
        public decimal Vefat { get => _Vefat; set => _Vefat = value; }
        public decimal Tedavi { get => _Tedavi; set => _Tedavi = value; }
        public decimal SigortaBedeli { get => _SigortaBedeli; set => _SigortaBedeli = value; }
        /// <summary>
        /// The qualified name Teminat.KaskoTeminat refers to the nested class; inside Teminat, an
        /// unqualified KaskoTeminat would resolve to the same type.
        /// </summary>
        public Teminat.KaskoTeminat kaskotem { get => _kaskotem; set => _kaskotem=value; }
    }
}
