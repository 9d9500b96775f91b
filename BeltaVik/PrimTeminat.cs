/*
 * Describes one coverage option in a premium calculation. It has the fields of PoliceTeminat plus
 * a free-text value, a premium, a description, the KT and Index strings and three flags. Every
 * member is a plain get/set pair over a private field: strings start as null, decimals as 0 and
 * flags as false. No member is tied to another, so the code that fills the object has to keep the
 * flags and amounts consistent.
 */
using System;

namespace BeltaVik
{
    public class PrimTeminat
    {
        public PrimTeminat()
        {

        }
        private string tmnKod;
        public string Kodu
        {
            get { return tmnKod; }
            set { tmnKod = value; }
        }

        private string tmnAd;
        public string Adi
        {
            get { return tmnAd; }
            set { tmnAd = value; }
        }

        /// <summary>
        /// Deger is a string while Bedel is a decimal, so the reader has to parse Deger to use it
        /// as a number.
        /// </summary>
        private string tmnDeger;
        public string Deger
        {
            get { return tmnDeger; }
            set { tmnDeger = value; }
        }

        private decimal tmnBedel = 0;
        public decimal Bedel
        {
            get { return tmnBedel; }
            set { tmnBedel = value; }
        }

        private decimal tmnPrim = 0;
        public decimal Prim
        {
            get { return tmnPrim; }
            set { tmnPrim = value; }
        }

        private decimal tmnFiyat = 0;
        public decimal Fiyat
        {
            get { return tmnFiyat; }
            set { tmnFiyat = value; }
        }

        private decimal tmnKom = 0;
        public decimal Komisyon
        {
            get { return tmnKom; }
            set { tmnKom = value; }
        }

        private string dovTipi;
        public string DovizTipi
        {
            get { return dovTipi; }
            set { dovTipi = value; }
        }

        private string tmnAciklama;
        public string Aciklama
        {
            get { return tmnAciklama; }
            set { tmnAciklama = value; }
        }

        private string tmnKT;
        public string KT
        {
            get { return tmnKT; }
            set { tmnKT = value; }
        }

        private string tmnIndex;
        public string Index
        {
            get { return tmnIndex; }
            set { tmnIndex = value; }
        }

        private bool varsayilan = false;
        public bool Varsayilan
        {
            get { return varsayilan; }
            set { varsayilan = value; }
        }

        /// <summary>
        /// Zorunlu and Secim are separate flags. Setting Zorunlu to true does not set Secim, so
        /// both must be assigned if a required item should also count as selected.
        /// </summary>
        private bool zorunlu = false;
        public bool Zorunlu
        {
            get { return zorunlu; }
            set { zorunlu = value; }
        }

        private bool secim = false;
        public bool Secim
        {
            get { return secim; }
            set { secim = value; }
        }

    }
}
