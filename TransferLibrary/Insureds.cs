/*
 * Defines the XML shape used by XmlSerializer: a root element named Insureds with one child
 * element per property, three of which are nested Mesajlar, Country and Address objects. The
 * element names and namespaces in the attributes must match the XML exactly. XmlSerializer skips
 * elements it does not recognise instead of failing, and the properties for those elements are
 * left null.
 */
using System.Xml.Serialization;

namespace TransferLibrary
{
    /// <summary>
    /// The root and every child element except Mesajlar share a single namespace, so a document
    /// whose root uses another namespace will not be read as this type.
    /// </summary>
    [XmlRoot(ElementName = "Insureds", Namespace = "http://tempuri.org/")]
    public class Insureds
    {
        private Mesajlar mesajlar;
        private string persons_Id;
        private string revisions_Id;
        private string persons_Name;
        private string taxNo;
        private string citizenShipNo;
        private string isCorporate;
        private Country country;
        private Address address;
        private string polRelations_Name;

        /// <summary>
        /// Mesajlar is the only element in a different namespace from the root and its siblings, so
        /// XML that places it in the root namespace leaves this property null.
        /// </summary>
        [XmlElement(ElementName = "Mesajlar", Namespace = "http://www.axaoyak.com/data")]
        public Mesajlar Mesajlar { get => mesajlar; set => mesajlar = value; }
        [XmlElement(ElementName = "Persons_Id", Namespace = "http://tempuri.org/")]
        public string Persons_Id { get => persons_Id; set => persons_Id = value; }
        [XmlElement(ElementName = "Revisions_Id", Namespace = "http://tempuri.org/")]
        public string Revisions_Id { get => revisions_Id; set => revisions_Id = value; }
        [XmlElement(ElementName = "Persons_Name", Namespace = "http://tempuri.org/")]
        public string Persons_Name { get => persons_Name; set => persons_Name = value; }
        [XmlElement(ElementName = "TaxNo", Namespace = "http://tempuri.org/")]
        public string TaxNo { get => taxNo; set => taxNo = value; }
        [XmlElement(ElementName = "CitizenShipNo", Namespace = "http://tempuri.org/")]
        public string CitizenShipNo { get => citizenShipNo; set => citizenShipNo = value; }
        /// <summary>
        /// Kept as a string, so the element text is stored as it is, with no parsing into a bool.
        /// </summary>
        [XmlElement(ElementName = "IsCorporate", Namespace = "http://tempuri.org/")]
        public string IsCorporate { get => isCorporate; set => isCorporate = value; }
        [XmlElement(ElementName = "Country", Namespace = "http://tempuri.org/")]
        public Country Country { get => country; set => country = value; }
        [XmlElement(ElementName = "Address", Namespace = "http://tempuri.org/")]
        public Address Address { get => address; set => address = value; }
        [XmlElement(ElementName = "PolRelations_Name", Namespace = "http://tempuri.org/")]
        public string PolRelations_Name { get => polRelations_Name; set => polRelations_Name = value; }
    }
}
