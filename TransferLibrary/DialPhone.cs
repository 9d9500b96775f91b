/*
 * Phone number held as four independent strings. It repeats CellPhone's CountryCode, AreaCode and
 * Code and adds DialCode, but nothing builds a full number from the parts or checks their format,
 * and each part stays null until set.
 */
using System.Xml.Serialization;

namespace TransferLibrary
{
    public class DialPhone
    {        
        private string _CountryCode;
        private string _AreaCode;
        private string _Code;
        private string _DialCode;
        
        public DialPhone()
        {
        }

        public string CountryCode
        {
            get { return _CountryCode; }
            set { _CountryCode = value; }
        }

        public string AreaCode
        {
            get { return _AreaCode; }
            set { _AreaCode = value; }
        }

        public string Code
        {
            get { return _Code; }
            set { _Code = value; }
        }

        public string DialCode
        {
            get { return _DialCode; }
            set { _DialCode = value; }
        }
    }
}
