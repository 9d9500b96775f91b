/*
 * Has the same two fields and element names as Country and differs only in the root element name.
 * XML written from one type therefore cannot be read as the other without changing the root. Both
 * strings stay null until set.
 */
using System.Xml.Serialization;

namespace TransferLibrary
{
    [XmlRoot(ElementName = "Countries", Namespace = "http://tempuri.org/")]
    public class Countries
    {
        private string _Countries_Id;
        private string _Countries_Name;
        
        public Countries()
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
