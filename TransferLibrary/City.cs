/*
 * Mutable city record whose XmlRoot and XmlElement attributes fix every element name and one
 * shared XML namespace, so XML read or written with XmlSerializer must use exactly these names. It
 * carries its own Countries_Id and Regions_Id strings beside Cities_Id, which callers can match
 * against country and region records; nothing here checks that those ids exist.
 */
using System.Xml.Serialization;

namespace TransferLibrary
{
    [XmlRoot(ElementName = "City", Namespace = "http://tempuri.org/")]
    public class City
    {
        private string _Countries_Id;
        private string _Regions_Id;
        private string _Cities_Id;
        private string _Cities_Name;
        
        /// <summary>
        /// Keep this public parameterless constructor, because XmlSerializer needs one to build
        /// instances when reading XML.
        /// </summary>
        public City()
        {
        }

        [XmlElement(ElementName = "Countries_Id", Namespace = "http://tempuri.org/")]
        public string Countries_Id
        {
            get { return _Countries_Id; }
            set { _Countries_Id = value; }
        }

        [XmlElement(ElementName = "Regions_Id", Namespace = "http://tempuri.org/")]
        public string Regions_Id
        {
            get { return _Regions_Id; }
            set { _Regions_Id = value; }
        }

        [XmlElement(ElementName = "Cities_Id", Namespace = "http://tempuri.org/")]
        public string Cities_Id
        {
            get { return _Cities_Id; }
            set { _Cities_Id = value; }
        }

        [XmlElement(ElementName = "Cities_Name", Namespace = "http://tempuri.org/")]
        public string Cities_Name
        {
            get { return _Cities_Name; }
            set { _Cities_Name = value; }
        }
    }
}
