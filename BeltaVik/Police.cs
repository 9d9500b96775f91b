/*
 * Plain data holder of five settable strings, with no logic.
 */
namespace BeltaVik
{
    public class Police
    {
        /// <summary>
        /// Leaves every property null until it is set.
        /// </summary>
        public Police()
        {
        }

        public string PoliceNo { get; set; }
        public string ZeyilNo { get; set; }
        public string YenilemeNo { get; set; }
        public string SirketKodu { get; set; }
        public string UrunKodu { get; set; }
    }
}
