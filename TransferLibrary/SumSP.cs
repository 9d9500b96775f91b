/*
 * Serializes as the SumSP element carrying only an xsi:nil attribute; the string in Nil is written
 * verbatim, with no check that it is a valid boolean.
 */
using System.Xml.Serialization;

namespace TransferLibrary
{
    [XmlRootAttribute("SumSP", Namespace = "http://tempuri.org/")]
    public class SumSP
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
