/*
 * Holds a set of 34 int values, each in its own field behind a property that simply reads or
 * writes it without checks or conversion. Every field is an int, including ones such as
 * eksperemail, shopadres and aciklama, so the class stores numbers only. No method ties the fields
 * together, so values can be set in any order and any combination is accepted.
 */
namespace TransferLibrary
{
    public class HasarBaslik
    {
        /// <summary>
        /// An unset field stays 0, which DurumNo also returns for a real status, so a default
        /// cannot be told apart from a value deliberately set to 0.
        /// </summary>
        private int satirno;
        private int dosyano;
        private int policeno;
        private int hasartarih;
        private int ihbartarihi;
        private int durum;
        private int sigortaliadi;
        private int brans;
        private int ihbareden;
        private int tutanak;
        private int eksperfirma;
        private int eksperadi;
        private int eksperphone;
        private int expertgsmnumber;
        private int eksperemail;
        private int eksperfax;
        private int shopname;
        private int shopphone;
        private int shopadres;
        private int muallakTutar;
        private int muallakTutar2;
        private int odenenTutar;
        private int muallakGuncelleme;
        private int odemeTarihi;
        private int rucuDurum;
        private int rucuOran;
        private int ruruBilgisi;
        private int hasarnedeni;
        private int sigortaBedeli;
        private int faturaMi;
        /// <summary>
        /// These two fields are private even though their names are in PascalCase like properties;
        /// they back MagdurAdi and MagdurPlaka below.
        /// </summary>
        private int VictimName;
        private int VictimLicence;
        private int aciklama;
        private int odemeNedeni;


        /// <summary>
        /// Property names differ from their field names in several places, such as EksperTelefon
        /// over eksperphone and TamirhaneAdi over shopname, so renaming either side means checking
        /// the pairing here.
        /// </summary>
        public int SatirNo { get => satirno; set => satirno = value; }
        public int DosyaNo { get => dosyano; set => dosyano = value; }
        public int PoliceNo { get => policeno; set => policeno = value; }
        public int HasarTarihi { get => hasartarih; set => hasartarih = value; }
        public int IhbarTarihi { get => ihbartarihi; set => ihbartarihi = value; }
        /// <summary>
        /// Any int is accepted; nothing limits it to the 0 to 16 range that Hasar.DurumNo produces,
        /// and nothing rejects that method's -1 sentinel.
        /// </summary>
        public int Durum { get => durum; set => durum = value; }
        public int SigortaliAdi { get => sigortaliadi; set => sigortaliadi = value; }
        public int Brans { get => brans; set => brans = value; }
        public int IhbarEden { get => ihbareden; set => ihbareden = value; }
        public int Tutanak { get => tutanak; set => tutanak = value; }
        public int EksperFirma { get => eksperfirma; set => eksperfirma = value; }
        public int EksperAdi { get => eksperadi; set => eksperadi = value; }
        public int EksperTelefon { get => eksperphone; set => eksperphone = value; }
        public int EksperCep { get => expertgsmnumber; set => expertgsmnumber = value; }
        public int EksperMail { get => eksperemail; set => eksperemail = value; }
        public int EksperFaks { get => eksperfax; set => eksperfax = value; }
        public int TamirhaneAdi { get => shopname; set => shopname = value; }
        public int TamirhaneTelefon { get => shopphone; set => shopphone = value; }
        public int TamirhaneAdres { get => shopadres; set => shopadres = value; }
        public int MuallakTutar { get => muallakTutar; set => muallakTutar = value; }
        public int MuallakTutar2 { get => muallakTutar2; set => muallakTutar2 = value; }
        public int OdenenTutar { get => odenenTutar; set => odenenTutar = value; }
        public int MuallakGuncelleme { get => muallakGuncelleme; set => muallakGuncelleme = value; }
        public int OdemeTarihi { get => odemeTarihi; set => odemeTarihi = value; }
        public int RucuDurum { get => rucuDurum; set => rucuDurum = value; }
        public int RucuOran { get => rucuOran; set => rucuOran = value; }
        public int RuruBilgisi { get => ruruBilgisi; set => ruruBilgisi = value; }
        /// <summary>
        /// Also unchecked against the 1 to 27 codes of Hasar.HasarNedeni, and its default of 0
        /// matches that method's no-match result.
        /// </summary>
        public int HasarNedeni { get => hasarnedeni; set => hasarnedeni = value; }
        public int SigortaBedeli { get => sigortaBedeli; set => sigortaBedeli = value; }
        /// <summary>
        /// Lower-case isFatura backs faturaMi and is an int, not a bool, so callers decide which
        /// values mean yes or no.
        /// </summary>
        public int isFatura { get => faturaMi; set => faturaMi = value; }
        public int MagdurAdi { get => VictimName; set => VictimName = value; }
        public int MagdurPlaka { get => VictimLicence; set => VictimLicence = value; }
        public int Aciklama { get => aciklama; set => aciklama = value; }
        public int OdemeNedeni { get => odemeNedeni; set => odemeNedeni = value; }
    }
}
