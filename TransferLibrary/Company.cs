/*
 * Wraps a single Companies_Id string under the Company root element. An unset id stays null, and
 * XmlSerializer then leaves the element out rather than writing it empty.
 */
using System.Xml.Serialization;

namespace TransferLibrary
{
    [XmlRoot(ElementName = "Company", Namespace = "http://tempuri.org/")]
    public class Company
    {
        private string _Companies_Id;
        
        public Company()
        {
        }

        [XmlElement(ElementName = "Companies_Id", Namespace = "http://tempuri.org/")]
        public string Companies_Id
        {
            get { return _Companies_Id; }
            set { _Companies_Id = value; }
        }
    }
}
