/*
 * Country record whose Countries_Id element name matches the one on City, so a City's Countries_Id
 * can be matched against it. The root element name Country is what separates it from the otherwise
 * identical Countries type.
 */
using System.Xml.Serialization;

namespace TransferLibrary
{
    [XmlRoot(ElementName = "Country", Namespace = "http://tempuri.org/")]
    public class Country
    {
        private string _Countries_Id;
        private string _Countries_Name;
        
        public Country()
        {
        }

        [XmlElement(ElementName = "Countries_Id", Namespace = "http://tempuri.org/")]
        public string Countries_Id
        {
            get { return _Countries_Id; }
            set { _Countries_Id = value; }
        }

        [XmlElement(ElementName = "Countries_Name", Namespace = "http://tempuri.org/")]
        public string Countries_Name
        {
            get { return _Countries_Name; }
            set { _Countries_Name = value; }
        }
    }
}
