/*
 * Fax keeps a fax number in four separate string parts. The class never joins or checks them, so
 * building a full dialable number, and deciding which parts may be null or empty, is left to the
 * code that reads it.
 */
namespace TransferLibrary
{
    public class Fax
    {
        private string countryCodeField;

        private string areaCodeField;

        private string codeField;

        /// <summary>
        /// DialCode is stored on its own beside the other three parts; nothing here derives it from
        /// CountryCode, AreaCode or Code.
        /// </summary>
        private string dialCodeField;

        public Fax()
        {
        }

        public string CountryCode
        {
            get
            {
                return this.countryCodeField;
            }

            set
            {
                this.countryCodeField = value;
            }
        }

        public string AreaCode
        {
            get
            {
                return this.areaCodeField;
            }

            set
            {
                this.areaCodeField = value;
            }
        }

        public string Code
        {
            get
            {
                return this.codeField;
            }

            set
            {
                this.codeField = value;
            }
        }

        public string DialCode
        {
            get
            {
                return this.dialCodeField;
            }

            set
            {
                this.dialCodeField = value;
            }
        }
    }
}
