/*
 * Maps a SOAP response onto XmlSerializer types: Body holds Bayi_SatislarResponse, which holds
 * Bayi_SatislarResult, and the result's content is split into an XSD schema element and a DataSet
 * diffgram element. BillDetails and Branches describe record shapes in the service's element
 * namespace, and Branches nests a Company. Every leaf value is a string, so dates and amounts
 * arrive unparsed, and callers convert them with whatever culture they need.
 */
namespace TransferLibrary
{
    using System.Xml.Serialization;

    [XmlRoot(ElementName = "Bayi_SatislarResponse", Namespace = "http://tempuri.org/")]
    public class Bayi_SatislarResponse
    {
        [XmlElement(ElementName = "Bayi_SatislarResult", Namespace = "http://tempuri.org/")]
        public Bayi_SatislarResult Bayi_SatislarResult { get; set; }

        [XmlAttribute(AttributeName = "xmlns")]
        public string Xmlns { get; set; }
    }

    [XmlRoot(ElementName = "Bayi_SatislarResult", Namespace = "http://tempuri.org/")]
    public class Bayi_SatislarResult
    {
        /// <summary>
        /// The schema and diffgram elements sit in their own standard namespaces rather than the
        /// service's, so these names must stay exactly as written for either property to be filled.
        /// </summary>
        [XmlElement(ElementName = "schema", Namespace = "http://www.w3.org/2001/XMLSchema")]
        public Schema Schema { get; set; }

        [XmlElement(ElementName = "diffgram", Namespace = "urn:schemas-microsoft-com:xml-diffgram-v1")]
        public Diffgram Diffgram { get; set; }
    }

    [XmlRoot(ElementName = "BillDetails", Namespace = "http://tempuri.org/")]
    public class BillDetails
    {
        /// <summary>
        /// Kept as raw text, so no date format is checked during deserialization.
        /// </summary>
        [XmlElement(ElementName = "IssueDate", Namespace = "http://tempuri.org/")]
        public string IssueDate { get; set; }

        [XmlElement(ElementName = "BillingDate", Namespace = "http://tempuri.org/")]
        public string BillingDate { get; set; }

        /// <summary>
        /// Like the other amounts, this is a string, so an empty element gives an empty string
        /// rather than zero, and a missing one gives null.
        /// </summary>
        [XmlElement(ElementName = "Amount", Namespace = "http://tempuri.org/")]
        public string Amount { get; set; }

        [XmlElement(ElementName = "AmountBrut", Namespace = "http://tempuri.org/")]
        public string AmountBrut { get; set; }

        [XmlElement(ElementName = "Units_Id", Namespace = "http://tempuri.org/")]
        public string Units_Id { get; set; }

        [XmlElement(ElementName = "Amount_Local", Namespace = "http://tempuri.org/")]
        public string Amount_Local { get; set; }
    }

    /// <summary>
    /// Rooted in the SOAP 1.1 envelope namespace, so a serializer for Body reads the body element
    /// itself, not the envelope around it.
    /// </summary>
    [XmlRoot(ElementName = "Body", Namespace = "http://schemas.xmlsoap.org/soap/envelope/")]
    public class Body
    {
        [XmlElement(ElementName = "Bayi_SatislarResponse", Namespace = "http://tempuri.org/")]
        public Bayi_SatislarResponse Bayi_SatislarResponse { get; set; }
    }

    [XmlRoot(ElementName = "Branches", Namespace = "http://tempuri.org/")]
    public class Branches
    {
        [XmlElement(ElementName = "Branches_Id", Namespace = "http://tempuri.org/")]
        public string Branches_Id { get; set; }

        [XmlElement(ElementName = "Branches_Name", Namespace = "http://tempuri.org/")]
        public string Branches_Name { get; set; }

        [XmlElement(ElementName = "Company", Namespace = "http://tempuri.org/")]
        public Company Company { get; set; }
    }
}
