/*
 * Describes one premium line of an offer: amount, commission, offer number, product and
 * payment-plan text, each exposed through a plain get/set property. TeklifPrim keeps a list of
 * these in its Primler property.
 */
namespace BeltaVik
{
    public class TeklifPrimler
    {
        private decimal _prim;
        private decimal _komisyon;
        private string _teklifNo;
        private string _urunKodu;
        private string _urunAdi;
        private string _aciklama;
        /// <summary>
        /// This is a plain string here, unlike the OdemePlani property on TeklifPrim, which is a
        /// list.
        /// </summary>
        private string _odemePlani;

        /// <summary>
        /// Leaves every field at its default, so amounts are zero and strings are null until set.
        /// </summary>
        public TeklifPrimler()
        {

        }

        public decimal Prim
        {
            get { return _prim; }
            set { _prim = value; }
        }

        public decimal Komisyon
        {
            get { return _komisyon; }
            set { _komisyon = value; }
        }

        public string TeklifNo
        {
            get { return _teklifNo; }
            set { _teklifNo = value; }
        }

        public string UrunKodu
        {
            get { return _urunKodu; }
            set { _urunKodu = value; }
        }

        public string UrunAdi
        {
            get { return _urunAdi; }
            set { _urunAdi = value; }
        }

        public string Aciklama
        {
            get { return _aciklama; }
            set { _aciklama = value; }
        }

        public string OdemePlani
        {
            get { return _odemePlani; }
            set { _odemePlani = value; }
        }


    }
}
