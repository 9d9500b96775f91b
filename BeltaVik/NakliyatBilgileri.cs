/*
 * Holds string, bool, DateTime, decimal and int values in get/set properties over private fields.
 * Each property carries [DataMember], and the setters store values as given, without checks.
 * Defaults follow the CLR: strings are null, bools false, DateTimes DateTime.MinValue, and the
 * decimal and the int 0.
 */
using System;
using System.Runtime.Serialization;

namespace BeltaVik
{
    public class NakliyatBilgileri
    {
        /// <summary>
        /// TeklifID is an int with default 0, so an object never assigned one can't be told from
        /// one assigned 0.
        /// </summary>
        private int _teklifID;
        [DataMember]
        public int TeklifID
        {
            get { return _teklifID; }
            set { _teklifID = value; }
        }

        private string _ambalajSekli;
        [DataMember]
        public string AmbalajSekli
        {
            get { return _ambalajSekli; }
            set { _ambalajSekli = value; }
        }

        private string _aracTuru;
        [DataMember]
        public string AracTuru
        {
            get { return _aracTuru; }
            set { _aracTuru = value; }
        }

        private string _baslamaUlkesi;
        [DataMember]
        public string BaslamaUlkesi
        {
            get { return _baslamaUlkesi; }
            set { _baslamaUlkesi = value; }
        }

        private string _varisUlkesi;
        [DataMember]
        public string VarisUlkesi
        {
            get { return _varisUlkesi; }
            set { _varisUlkesi = value; }
        }

        private string _emteaCinsi;
        [DataMember]
        public string EmteaCinsi
        {
            get { return _emteaCinsi; }
            set { _emteaCinsi = value; }
        }

        /// <summary>
        /// BaslangicTarihi and BitisTarihi are set independently. Nothing here checks that the
        /// second is not earlier than the first, and both read DateTime.MinValue until assigned.
        /// </summary>
        private DateTime _baslangicTarihi;
        [DataMember]
        public DateTime BaslangicTarihi
        {
            get { return _baslangicTarihi; }
            set { _baslangicTarihi = value; }
        }

        private DateTime _bitisTarihi;
        [DataMember]
        public DateTime BitisTarihi
        {
            get { return _bitisTarihi; }
            set { _bitisTarihi = value; }
        }

        /// <summary>
        /// The bool flags read false until set, so an omitted flag and an explicit false look
        /// alike.
        /// </summary>
        private bool _abonmanMi;
        [DataMember]
        public bool AbonmanMi
        {
            get { return _abonmanMi; }
            set { _abonmanMi = value; }
        }

        private bool _gemiKlasliMi;
        [DataMember]
        public bool GemiKlasliMi
        {
            get { return _gemiKlasliMi; }
            set { _gemiKlasliMi = value; }
        }

        /// <summary>
        /// TekneInsaaYili is a string rather than a number, so any text is accepted, including
        /// non-numeric text.
        /// </summary>
        private string _tekneInsaaYili;
        [DataMember]
        public string TekneInsaaYili
        {
            get { return _tekneInsaaYili; }
            set { _tekneInsaaYili = value; }
        }

        private bool _gumrukPoliceMi;
        [DataMember]
        public bool GumrukPoliceMi
        {
            get { return _gumrukPoliceMi; }
            set { _gumrukPoliceMi = value; }
        }

        private string _hukuksalKoruma;
        [DataMember]
        public string HukuksalKoruma
        {
            get { return _hukuksalKoruma; }
            set { _hukuksalKoruma = value; }
        }

        /// <summary>
        /// MuafiyetOrani and IndirimOrani are strings. A caller that calculates with them must
        /// parse them, and no range or format is enforced here.
        /// </summary>
        private string _muafiyetOrani;
        [DataMember]
        public string MuafiyetOrani
        {
            get { return _muafiyetOrani; }
            set { _muafiyetOrani = value; }
        }

        private string _indirimOrani;
        [DataMember]
        public string IndirimOrani
        {
            get { return _indirimOrani; }
            set { _indirimOrani = value; }
        }

        private string _emteAciklama;
        [DataMember]
        public string EmteAciklama
        {
            get { return _emteAciklama; }
            set { _emteAciklama = value; }
        }

        private string _aracAciklama;
        [DataMember]
        public string AracAciklama
        {
            get { return _aracAciklama; }
            set { _aracAciklama = value; }
        }

        /// <summary>
        /// EmteaBedeli uses decimal, so base-ten amounts such as 0.1 are held exactly, which double
        /// would not do.
        /// </summary>
        private decimal _emteaBedeli;
        [DataMember]
        public decimal EmteaBedeli
        {
            get { return _emteaBedeli; }
            set { _emteaBedeli = value; }
        }
    }
}
