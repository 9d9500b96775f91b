/*
 * Two-string record, an id and a name, serialized under the CityRegions root in the same XML
 * namespace as City, Country and Company. The element names in the attributes, not the property
 * names, decide what XmlSerializer reads and writes.
 */
using System.Xml.Serialization;

namespace TransferLibrary
{
    [XmlRoot(ElementName = "CityRegions", Namespace = "http://tempuri.org/")]
    public class CityRegions
    {
        private string _CityRegions_Id;
        private string _CityRegions_Name;
        
        public CityRegions()
        {
        }

        [XmlElement(ElementName = "CityRegions_Id", Namespace = "http://tempuri.org/")]
        public string CityRegions_Id
        {
            get { return _CityRegions_Id; }
            set { _CityRegions_Id = value; }
        }

        [XmlElement(ElementName = "CityRegions_Name", Namespace = "http://tempuri.org/")]
        public string CityRegions_Name
        {
            get { return _CityRegions_Name; }
            set { _CityRegions_Name = value; }
        }
    }
}
