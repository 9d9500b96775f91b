/*
 * A result record holding a numeric code, text fields and counters. The Basarili property reports
 * success from the code alone.
 */
namespace BeltaVik
{
    public class Hata
    {
        int _HataKodu = 0;
        string _Baslik;
        string _HataTipi;
        string _Mesaj;
        int _Deneme = 0;
        int _GosterimZaman = 0;
        int _Id = 0;

        public int HataKodu { get { return _HataKodu; } set { _HataKodu = value; } }
        public string Baslik { get { return _Baslik; } set { _Baslik = value; } }
        public string HataTipi { get { return _HataTipi; } set { _HataTipi = value; } }
        public string Mesaj { get { return _Mesaj; } set { _Mesaj = value; } }
        public int Deneme { get { return _Deneme; } set { _Deneme = value; } }
        public int GosterimZaman { get { return _GosterimZaman; } set { _GosterimZaman = value; } }
        public int Id { get { return _Id; } set { _Id = value; } }
        /// <summary>
        /// True only when HataKodu is 0, 9 or 30; for example, 9 gives true and 1 gives false.
        /// Assigning Basarili has no effect.
        /// </summary>
        public bool Basarili
        {
            get
            {
                return HataKodu == 0 || HataKodu == 9 || HataKodu == 30;
            }
            set { }
        }
    }
}
