/*
 * Holds an integer address type together with one Address2 value.
 */
namespace TransferLibrary
{
    public class AddressList
    {
        public int AddressType { get; set; }

        public Address2 Address { get; set; }
    }
}
