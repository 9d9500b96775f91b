/*
 * Bundles four contact channels, each a separate object reference that stays null until assigned,
 * so readers must null-check every one before reaching its fields. CellPhone and DialPhone share
 * CountryCode, AreaCode and Code, and DialPhone adds DialCode.
 */
namespace TransferLibrary
{
    public class Contact
    {
        private CellPhone _CellPhone;
        private DialPhone _DialPhone;
        private Fax _Fax;
        private Email _Email;
        
        public Contact()
        {
        }

        public CellPhone CellPhone
        {
            get { return _CellPhone; }
            set { _CellPhone = value; }
        }

        public DialPhone DialPhone
        {
            get { return _DialPhone; }
            set { _DialPhone = value; }
        }

        public Fax Fax
        {
            get { return _Fax; }
            set { _Fax = value; }
        }

        public Email Email
        {
            get { return _Email; }
            set { _Email = value; }
        }
    }
}
