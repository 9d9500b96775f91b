/*
 * Defines two address shapes: Address, which XmlSerializer fills from namespaced elements, and
 * Address2, a flat record with no XML attributes that holds coded and described address levels.
 * Address keeps its region, city and country as nested objects rather than inline values. Address2
 * and AddressList refer to each other, so an address can carry a list of typed addresses, and each
 * of those holds another Address2.
 */
namespace TransferLibrary
{
    using System.Xml.Serialization;
    using System.Collections.Generic;

    /// <summary>
    /// XmlRoot applies only when Address is the document root; when it is nested, the parent's
    /// XmlElement attribute sets the element name.
    /// </summary>
    [XmlRoot(ElementName = "Address", Namespace = "http://tempuri.org/")]
    public class Address
    {
        /// <summary>
        /// Each element name and namespace must match the input exactly, because XmlSerializer
        /// skips unmatched elements and leaves the property null.
        /// </summary>
        [XmlElement(ElementName = "Addresses_Id", Namespace = "http://tempuri.org/")]
        public string Addresses_Id { get; set; }

        [XmlElement(ElementName = "Revisions_Id_Adr", Namespace = "http://tempuri.org/")]
        public string Revisions_Id_Adr { get; set; }

        [XmlElement(ElementName = "AddressesText", Namespace = "http://tempuri.org/")]
        public string AddressesText { get; set; }

        [XmlElement(ElementName = "CityRegions", Namespace = "http://tempuri.org/")]
        public CityRegions CityRegions { get; set; }

        [XmlElement(ElementName = "City", Namespace = "http://tempuri.org/")]
        public City City { get; set; }

        [XmlElement(ElementName = "Countries", Namespace = "http://tempuri.org/")]
        public Countries Countries { get; set; }
    }

    public class Address2
    {
        public int ConnectAddress { get; set; }

        /// <summary>
        /// Null unless set, and each entry holds its own Address2, so the structure can nest as
        /// deep as the data goes.
        /// </summary>
        public List<AddressList> AddressList { get; set; }

        public string AddressCode { get; set; }

        public string FullAddress { get; set; }

        public string CountryCode { get; set; }

        public string CountryDescription { get; set; }

        public string ProvinceCode { get; set; }

        public string ProvinceDescription { get; set; }

        public string DistrictCode { get; set; }

        public string DistrictDescription { get; set; }

        public string TownshipCode { get; set; }

        public string TownshipDescription { get; set; }

        public string VillageCode { get; set; }

        public string VillageDescription { get; set; }

        public string NeighbourhoodCode { get; set; }

        public string NeighbourhoodDescription { get; set; }

        /// <summary>
        /// Some levels carry only a code, such as CrestaZoneCode and PostCode, and others only a
        /// description, so not every level has a code and description pair.
        /// </summary>
        public string CrestaZoneCode { get; set; }

        public string StreetCode { get; set; }

        public string StreetDescription { get; set; }

        public string PostCode { get; set; }

        public string BuildingNoCode { get; set; }

        public string BuildingNoDescription { get; set; }

        public string BuildingNameDescription { get; set; }

        public string BlockDescription { get; set; }

        public string PlotDescription { get; set; }

        public string LayoutDescription { get; set; }

        public string BuildingEstateDescription { get; set; }

        public string OuterDoorDescription { get; set; }

        public string ApartmentCode { get; set; }

        public string ApartmentDescription { get; set; }

        public string InnerDoorDescription { get; set; }
    }
}
