namespace TransferLibrary
{
    /// <summary>
    /// Poliçe tarafı (sigortalı, sigorta ettiren)
    /// </summary>
    public class PartyList
    {
        public Identity Identity { get; set; }
        public Address2 Address { get; set; }
        public Contact Contact { get; set; }
    }
}
