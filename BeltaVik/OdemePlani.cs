/*
 * Stores one row of six values in get/set properties over private fields, with no validation and
 * no link between rows.
 */
using System;

namespace BeltaVik
{
    public class OdemePlani
    {
        private bool _secim;
        public bool Secim
        {
            get { return _secim; }
            set { _secim = value; }
        }

        /// <summary>
        /// Unlike the string TaksitNo on OdemeListesi, this TaksitNo is an int, and Tarih is
        /// non-nullable, so an unset row reads 0 and DateTime.MinValue, and Secim reads false.
        /// </summary>
        private int _taksitNo;
        public int TaksitNo
        {
            get { return _taksitNo; }
            set { _taksitNo = value; }
        }

        private DateTime _tarih;
        public DateTime Tarih
        {
            get { return _tarih; }
            set { _tarih = value; }
        }

        private decimal _tutar;
        public decimal Tutar
        {
            get { return _tutar; }
            set { _tutar = value; }
        }

        private string _aciklama;
        public string Aciklama
        {
            get { return _aciklama; }
            set { _aciklama = value; }
        }

        private string _kod;
        public string Kod
        {
            get { return _kod; }
            set { _kod = value; }
        }
    }
}
