/*
 * Holds an order number together with a reason code and a reason name.
 */
namespace TransferLibrary
{
    public class AuthorizeList
    {
        public object OrderNo { get; set; }

        public int ReasonCode { get; set; }

        public object ReasonName { get; set; }
    }
}
