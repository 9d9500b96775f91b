/*
 * GroupPolicy carries identifying data for one policy: endorsement, renewal, product and policy
 * numbers as integers, agency and external policy numbers as strings, and a confirmation date kept
 * as text. Values are stored as given with no validation.
 */
namespace TransferLibrary
{
    public class GroupPolicy
    {
        /// <summary>
        /// The int fields default to 0, so an unset endorsement, renewal, product or policy number
        /// cannot be told apart from a real value of 0.
        /// </summary>
        private int endorsementNoField;

        private int renewalNoField;

        private int productNoField;

        /// <summary>
        /// AgencyNo is a string, unlike the other numbers, so any leading zeros or letters it holds
        /// are kept as they are.
        /// </summary>
        private string agencyNoField;

        private int policyNoField;

        private string externalPolicyNoField;

        /// <summary>
        /// ConfirmDate is text, not a DateTime, so no date parsing happens here and its format is
        /// whatever the caller supplies.
        /// </summary>
        private string confirmDateField;

        public GroupPolicy()
        {
        }

        public int EndorsementNo
        {
            get
            {
                return this.endorsementNoField;
            }

            set
            {
                this.endorsementNoField = value;
            }
        }

        public int RenewalNo
        {
            get
            {
                return this.renewalNoField;
            }

            set
            {
                this.renewalNoField = value;
            }
        }

        public int ProductNo
        {
            get
            {
                return this.productNoField;
            }

            set
            {
                this.productNoField = value;
            }
        }

        public string AgencyNo
        {
            get
            {
                return this.agencyNoField;
            }

            set
            {
                this.agencyNoField = value;
            }
        }

        public int PolicyNo
        {
            get
            {
                return this.policyNoField;
            }

            set
            {
                this.policyNoField = value;
            }
        }

        public string ExternalPolicyNo
        {
            get
            {
                return this.externalPolicyNoField;
            }

            set
            {
                this.externalPolicyNoField = value;
            }
        }

        public string ConfirmDate
        {
            get
            {
                return this.confirmDateField;
            }

            set
            {
                this.confirmDateField = value;
            }
        }
    }
}
