/*
 * Element maps one XML Schema element declaration for XmlSerializer, with its name, type and
 * minOccurs carried as attributes. The root is bound to the XML Schema namespace, so only elements
 * in that namespace map to this class.
 */
namespace TransferLibrary
{
    using System.Xml.Serialization;

    [XmlRoot(ElementName = "element", Namespace = "http://www.w3.org/2001/XMLSchema")]
    public class Element
    {
        private string nameField;

        private string typeField;

        private string minOccursField;

        public Element()
        {
        }

        [XmlAttribute(AttributeName = "name")]
        public string Name
        {
            get
            {
                return this.nameField;
            }

            set
            {
                this.nameField = value;
            }
        }

        [XmlAttribute(AttributeName = "type")]
        public string Type
        {
            get
            {
                return this.typeField;
            }

            set
            {
                this.typeField = value;
            }
        }

        /// <summary>
        /// MinOccurs is a string rather than a number, so it is written and read unparsed, and a
        /// null value leaves the attribute out of the output.
        /// </summary>
        [XmlAttribute(AttributeName = "minOccurs")]
        public string MinOccurs
        {
            get
            {
                return this.minOccursField;
            }

            set
            {
                this.minOccursField = value;
            }
        }
    }
}
