/*
 * Holds a flat set of request inputs: an int product code, two period dates, three decimal
 * amounts, three bool options, several free-text fields and one more DateTime. Each property reads
 * and writes only its own field and is marked with DataMember from System.Runtime.Serialization.
 * No value is validated or derived, so callers are responsible for how the two dates relate and
 * for whether a bool and its matching text field agree.
 */
using System;
using System.Runtime.Serialization;

namespace BeltaVik
{
    public class FerdiKazaBilgileri
    {
        private int _urun;
        private DateTime _baslangicTarihi;
        private DateTime _bitisTarihi;
        private decimal _vefat;
        private decimal _tedavi;
        private decimal _tazminat;
        private string _menfaat;
        /// <summary>
        /// The bool options default to false rather than null, so an option that was never set
        /// cannot be told apart from one explicitly set to false.
        /// </summary>
        private bool _motorsiklet;
        private bool _spor;
        private bool _deprem;
        /// <summary>
        /// Plain text beside Spor. Nothing here requires it to be filled when Spor is true, or to
        /// be empty when Spor is false.
        /// </summary>
        private string _sporAciklama;
        private string _hukuksalKoruma;
        private string _kritikHastalik;
        private string _meslegi;
        private string _dogumYeri;
        /// <summary>
        /// Like the period dates, this defaults to DateTime.MinValue until it is set.
        /// </summary>
        private DateTime _dogumTarihi;

        /// <summary>
        /// Creates an instance with every field at its default value: 0, false, null or
        /// DateTime.MinValue.
        /// </summary>
        public FerdiKazaBilgileri()
        {
        }

        [DataMember]
        public int Urun
        {
            get { return _urun; }
            set { _urun = value; }
        }
        [DataMember]
        public DateTime BaslangicTarihi
        {
            get { return _baslangicTarihi; }
            set { _baslangicTarihi = value; }
        }
        [DataMember]
        public DateTime BitisTarihi
        {
            get { return _bitisTarihi; }
            set { _bitisTarihi = value; }
        }
        [DataMember]
        public decimal Vefat
        {
            get { return _vefat; }
            set { _vefat = value; }
        }
        [DataMember]
        public decimal Tedavi
        {
            get { return _tedavi; }
            set { _tedavi = value; }
        }
        [DataMember]
        public decimal Tazminat
        {
            get { return _tazminat; }
            set { _tazminat = value; }
        }
        [DataMember]
        public string Menfaat
        {
            get { return _menfaat; }
            set { _menfaat = value; }
        }
        [DataMember]
        public bool Motorsiklet
        {
            get { return _motorsiklet; }
            set { _motorsiklet = value; }
        }
        [DataMember]
        public bool Spor
        {
            get { return _spor; }
            set { _spor = value; }
        }
        [DataMember]
        public bool Deprem
        {
            get { return _deprem; }
            set { _deprem = value; }
        }
        [DataMember]
        public string SporAciklama
        {
            get { return _sporAciklama; }
            set { _sporAciklama = value; }
        }
        [DataMember]
        public string HukuksalKoruma
        {
            get { return _hukuksalKoruma; }
            set { _hukuksalKoruma = value; }
        }
        [DataMember]
        public string KritikHastalik
        {
            get { return _kritikHastalik; }
            set { _kritikHastalik = value; }
        }
        [DataMember]
        public string Meslegi
        {
            get { return _meslegi; }
            set { _meslegi = value; }
        }
        [DataMember]
        public string DogumYeri
        {
            get { return _dogumYeri; }
            set { _dogumYeri = value; }
        }
        [DataMember]
        public DateTime DogumTarihi
        {
            get { return _dogumTarihi; }
            set { _dogumTarihi = value; }
        }
    }
}
