/*
 * Groups five scalar values with a list of CookieBilgisi items in one mutable object whose
 * properties simply store and return their backing fields.
 */
using System;
using System.Collections.Generic;

namespace BeltaVik
{
    public class Kuki
    {
        private string _sirketKodu;
        public string SirketKodu
        {
            get { return _sirketKodu; }
            set { _sirketKodu = value; }
        }

        private string _link;
        public string Link
        {
            get { return _link; }
            set { _link = value; }
        }

        private string _referans;
        public string Referans
        {
            get { return _referans; }
            set { _referans = value; }
        }

        private string _deger;
        public string Deger
        {
            get { return _deger; }
            set { _deger = value; }
        }

        /// <summary>
        /// A KayitTarihi that was never assigned reads DateTime.MinValue, and this class sets no
        /// DateTimeKind on it.
        /// </summary>
        private DateTime _kayitTarihi;
        public DateTime KayitTarihi
        {
            get { return _kayitTarihi; }
            set { _kayitTarihi = value; }
        }

        /// <summary>
        /// The list is not created here, so Kukiler is null until a caller assigns one; adding to
        /// it before then throws NullReferenceException.
        /// </summary>
        private List<CookieBilgisi> _kukiler;
        public List<CookieBilgisi> Kukiler
        {
            get { return _kukiler; }
            set { _kukiler = value; }
        }
    }
}
