/*
 * Groups five string fields, all null until assigned, with no behavior of its own.
 */
namespace BeltaVik
{
    public class SorguKontrol
    {
        public SorguKontrol()
        {
        }
        public string SirketKodu { get; set; }
        public string Baslik { get; set; }
        public string PostData { get; set; }
        public string Request { get; set; }
        public string Response { get; set; }
    }
}
