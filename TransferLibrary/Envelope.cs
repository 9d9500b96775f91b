namespace TransferLibrary
{
    using System.Xml.Serialization;

    /// <summary>
    /// Envelope maps a SOAP 1.1 envelope for XmlSerializer: the Body element and the envelope root
    /// both use the SOAP envelope namespace, and the soap, xsi and xsd properties are placed in the
    /// reserved xmlns namespace. The values put in these three are emitted as namespace
    /// declarations on the root, so they should hold the namespace URIs themselves.
    /// </summary>
    [XmlRoot(ElementName = "Envelope", Namespace = "http://schemas.xmlsoap.org/soap/envelope/")]
    public class Envelope
    {
        private Body bodyField;

        private string soapField;

        private string xsiField;

        private string xsdField;

        public Envelope()
        {
        }

        /// <summary>
        /// The Body child is bound to the SOAP envelope namespace, not to the default one, so it
        /// must carry that namespace to match on reading.
        /// </summary>
        [XmlElement(ElementName = "Body", Namespace = "http://schemas.xmlsoap.org/soap/envelope/")]
        public Body Body
        {
            get
            {
                return this.bodyField;
            }

            set
            {
                this.bodyField = value;
            }
        }

        [XmlAttribute(AttributeName = "soap", Namespace = "http://www.w3.org/2000/xmlns/")]
        public string Soap
        {
            get
            {
                return this.soapField;
            }

            set
            {
                this.soapField = value;
            }
        }

        [XmlAttribute(AttributeName = "xsi", Namespace = "http://www.w3.org/2000/xmlns/")]
        public string Xsi
        {
            get
            {
                return this.xsiField;
            }

            set
            {
                this.xsiField = value;
            }
        }

        [XmlAttribute(AttributeName = "xsd", Namespace = "http://www.w3.org/2000/xmlns/")]
        public string Xsd
        {
            get
            {
                return this.xsdField;
            }

            set
            {
                this.xsdField = value;
            }
        }
    }
}
