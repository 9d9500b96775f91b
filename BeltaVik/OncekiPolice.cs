/*
 * Plain settable data holder with no logic, validation or checks.
 */
namespace BeltaVik
{
    public class OncekiPolice
    {
        public OncekiPolice()
        {
        }

        public string SirketKodu { get; set; }
        public string SirketAdi { get; set; }
        public string AcenteNo { get; set; }
        public string PoliceNo { get; set; }
        public string YenilemeNo { get; set; }
        /// <summary>
        /// As a value type, this holds DateTime.MinValue when unset, not null like the strings.
        /// </summary>
        public System.DateTime BitisTarihi { get; set; }
    }
}
