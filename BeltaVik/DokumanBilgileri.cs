/*
 * Holds one stored document attachment as a plain mutable record: the file bytes, its name and
 * extension, a description, a server name, some int identifiers and several policy reference
 * strings. Every property reads and writes only its own backing field with no checks or
 * conversion, so callers fill and read the object field by field and no order of assignment
 * matters.
 */
namespace BeltaVik
{
    public class DokumanBilgileri
    {
        private int _ekId;
        private int _Id;
        private int _MusID;
        private int _EkTipi;
        private string _dosyaAdi;
        private string _dosyaUzantisi;
        private string _Aciklama;
        private string _serverAdi;
        /// <summary>
        /// The setter keeps the given array reference as is, so later changes made to that array
        /// through another reference also show up here.
        /// </summary>
        private byte[] _dosya;
        private string _policeNo;
        private string _zeyilNo;
        private string _yenilemeNo;
        private string _sirketKodu;
        /// <summary>
        /// Set independently of Dosya and never computed from it, so it can differ from
        /// Dosya.Length unless the caller keeps the two in step.
        /// </summary>
        private int _dosyaBoyutu;

        /// <summary>
        /// Leaves every int at 0 and every string and the byte array at null until they are set.
        /// </summary>
        public DokumanBilgileri()
        {
        }
        public int EkId
        {
            get { return _ekId; }
            set { _ekId = value; }
        }
        
        public int Id
        {
            get { return _Id; }
            set { _Id = value; }
        }
        
        public int MusID
        {
            get { return _MusID; }
            set { _MusID = value; }
        }

        public int EkTipi
        {
            get { return _EkTipi; }
            set { _EkTipi = value; }
        }

        public string DosyaAdi
        {
            get { return _dosyaAdi; }
            set { _dosyaAdi = value; }
        }

        public string DosyaUzanti
        {
            get { return _dosyaUzantisi; }
            set { _dosyaUzantisi = value; }
        }

        public string Aciklama
        {
            get { return _Aciklama; }
            set { _Aciklama = value; }
        }

        public string serverAdi
        {
            get { return _serverAdi; }
            set { _serverAdi = value; }
        }
        
        public byte[] Dosya
        {
            get { return _dosya; }
            set { _dosya = value; }
        }

        public string PoliceNo
        {
            get { return _policeNo; }
            set { _policeNo = value; }
        }

        public string ZeyilNo
        {
            get { return _zeyilNo; }
            set { _zeyilNo = value; }
        }

        public string YenilemeNo
        {
            get { return _yenilemeNo; }
            set { _yenilemeNo = value; }
        }

        public string SirketKodu
        {
            get { return _sirketKodu; }
            set { _sirketKodu = value; }
        }

        public int DosyaBoyutu
        {
            get { return _dosyaBoyutu; }
            set { _dosyaBoyutu = value; }
        }
    }
}
