/*
 * Carries one installment row: a number, a date, three decimal amounts and three flags. Every
 * property is a plain get/set over a field, so the amounts are independent of each other. Nothing
 * compares AlinanTutar or OdenenTutar against Tutar, and zero or negative values are accepted.
 */
using System;

namespace BeltaVik
{
    public class PoliceTaksit
    {
        public PoliceTaksit()
        {

        }
        /// <summary>
        /// Starts at 0, so an installment that was never numbered looks the same as one given
        /// number 0.
        /// </summary>
        private int taksNo = 0;
        public int TaksitNo
        {
            get { return taksNo; }
            set { taksNo = value; }
        }

        /// <summary>
        /// Defaults to DateTime.MinValue until assigned, and callers cannot tell an unset date from
        /// that value.
        /// </summary>
        private DateTime tarih;
        public DateTime Tarih
        {
            get { return tarih; }
            set { tarih = value; }
        }

        private decimal tut = 0;
        public decimal Tutar
        {
            get { return tut; }
            set { tut = value; }
        }

        private decimal tutTah = 0;
        public decimal AlinanTutar
        {
            get { return tutTah; }
            set { tutTah = value; }
        }

        private decimal tutOdeme = 0;
        public decimal OdenenTutar
        {
            get { return tutOdeme; }
            set { tutOdeme = value; }
        }

        private bool sanalPos = false;
        public bool SanalPos
        {
            get { return sanalPos; }
            set { sanalPos = value; }
        }

        private bool isPol = false;
        public bool isPolice
        {
            get { return isPol; }
            set { isPol = value; }
        }

        private bool isSir = false;
        public bool isSirket
        {
            get { return isSir; }
            set { isSir = value; }
        }

    }
}
