/*
 * Holds one row of three values: TaksitNo as a string, Vade as a nullable DateTime that stays null
 * until set, and Tutar as a decimal defaulting to 0.
 */
using System;

namespace BeltaVik
{
    public class OdemeListesi
    {
        private string _taksitNo;
        public string TaksitNo
        {
            get { return _taksitNo; }
            set { _taksitNo = value; }
        }

        private DateTime? _vade;
        public DateTime? Vade
        {
            get { return _vade; }
            set { _vade = value; }
        }

        private decimal _tutar;
        public decimal Tutar
        {
            get { return _tutar; }
            set { _tutar = value; }
        }
    }
}
