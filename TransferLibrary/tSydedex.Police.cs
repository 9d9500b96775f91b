/*
 * Declares a nested class inside tSydedex that only holds two settable strings, PolceNo and
 * ZeyilNo.
 */
namespace TransferLibrary
{
    public partial class tSydedex
    {
        public class Police
        {
            public string PolceNo { get; set; }
            public string ZeyilNo { get; set; }
        }
    }
}
