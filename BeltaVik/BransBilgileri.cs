/*
 * Holds one product record's identifiers (UrunID, SirketKodu, UrunKodu) plus a branch number, and
 * derives a display name from that number. Every property except BransAdi is a plain get/set over
 * its own private field, with no validation, so each value stays exactly as assigned. BransAdi
 * reads BransNo on every access through a switch and fetches its text from Strings.GetString by a
 * fixed integer key.
 */
using System;
using System.Security.Cryptography;
using System.Text;

namespace BeltaVik
{
    public class BransBilgileri
    {
        /// <summary>
        /// These fields hold 0 or null until their property is set, and nothing here checks their
        /// range.
        /// </summary>
        private int _urunid;
        private string _sirketkodu;
        private string _urunkodu;
        private int _bransno;
        public BransBilgileri()
        {

        }
        public int UrunID
        {
            get
            {
                return _urunid;
            }
            set
            {
                _urunid = value;
            }
        }

        public string SirketKodu
        {
            get
            {
                return _sirketkodu;
            }
            set
            {
                _sirketkodu = value;
            }
        }

        public string UrunKodu
        {
            get
            {
                return _urunkodu;
            }
            set
            {
                _urunkodu = value;
            }
        }

        public int BransNo
        {
            get
            {
                return _bransno;
            }
            set
            {
                _bransno = value;
            }
        }

        /// <summary>
        /// The name is worked out again on every read, so changing BransNo changes the result at
        /// once; assigning to this property has no effect.
        /// </summary>
        public string BransAdi
        {
            get
            {
                // Each number from 0 through 11 maps to its own Strings.GetString key; for
                // example, BransNo 3 returns Strings.GetString(-831314281).
                switch (this.BransNo)
                {
                    case 0:
                        return Strings.GetString(-831314245);
                    case 1:
                        return Strings.GetString(-831314258);
                    case 2:
                        return Strings.GetString(-831314270);
                    case 3:
                        return Strings.GetString(-831314281);
                    case 4:
                        return Strings.GetString(-831314300);
                    case 5:
                        return Strings.GetString(-831314184);
                    case 6:
                        return Strings.GetString(-831314203);
                    case 7:
                        return Strings.GetString(-831314238);
                    case 8:
                        return Strings.GetString(-831314383);
                    case 9:
                        return Strings.GetString(-831314395);
                    case 10:
                        return Strings.GetString(-831314410);
                    case 11:
                        return Strings.GetString(-831314428);
                    // 99, and any number outside 0 to 11 such as 12 or -1, gives an empty string
                    // rather than an error.
                    case 99:
                        return System.String.Empty;
                    default:
                        return string.Empty;
                }
            }
            set
            {
            }
        }
    }


}
