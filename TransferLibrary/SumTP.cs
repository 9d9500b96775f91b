/*
 * Represents the SumTP element, whose sole serialized member is the nil attribute in the XML
 * Schema instance namespace; the class maps no child elements or text.
 */
using System.Xml.Serialization;

namespace TransferLibrary
{
    [XmlRootAttribute("SumTP", Namespace = "http://tempuri.org/")]
    public class SumTP
    {
        private string nilField;

        [XmlAttributeAttribute(AttributeName = "nil", Namespace = "http://www.w3.org/2001/XMLSchema-instance")]
        public string Nil
        {
            get
            {
                return this.nilField;
            }
            set
            {
                this.nilField = value;
            }
        }
    }
}
