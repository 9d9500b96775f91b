/*
 * Carries five independent string codes as plain get/set properties over private fields, with no
 * validation, defaults or links between them.
 */
using System.Xml.Serialization;

namespace TransferLibrary
{
    /// <summary>
    /// Has no XML attributes, so XmlSerializer would use the property names as element names. Every
    /// code reads null until set, and setters store values unchanged, including null or empty.
    /// </summary>
    public class SubBranchCodeContext
    {
        private string productionCodeField;

        private string reinsuranceCodeField;

        private string accountingCodeField;

        private string damageCodeField;

        private string secondBranchCodeField;

        public string ProductionCode
        {
            get
            {
                return this.productionCodeField;
            }
            set
            {
                this.productionCodeField = value;
            }
        }

        public string ReinsuranceCode
        {
            get
            {
                return this.reinsuranceCodeField;
            }
            set
            {
                this.reinsuranceCodeField = value;
            }
        }

        public string AccountingCode
        {
            get
            {
                return this.accountingCodeField;
            }
            set
            {
                this.accountingCodeField = value;
            }
        }

        public string DamageCode
        {
            get
            {
                return this.damageCodeField;
            }
            set
            {
                this.damageCodeField = value;
            }
        }

        /// <summary>
        /// SecondBranchCode is not tied to the other codes; setting it changes no other property.
        /// </summary>
        public string SecondBranchCode
        {
            get
            {
                return this.secondBranchCodeField;
            }
            set
            {
                this.secondBranchCodeField = value;
            }
        }
    }
}
