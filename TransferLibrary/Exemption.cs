/*
 * Exemption holds five figures as untyped objects, so any value can be stored and the caller must
 * know each one's real type and cast it when reading. No value is checked or converted on the way
 * in or out.
 */
namespace TransferLibrary
{
    public class Exemption
    {
        /// <summary>
        /// Each field is object, so a number stored here is boxed and starts as null, not zero.
        /// </summary>
        private object rate;

        private object currencyType;

        private object amount;

        private object endYearAmount;

        private object lCAmount;

        public Exemption()
        {
        }

        public object Rate
        {
            get
            {
                return this.rate;
            }

            set
            {
                this.rate = value;
            }
        }

        public object CurrencyType
        {
            get
            {
                return this.currencyType;
            }

            set
            {
                this.currencyType = value;
            }
        }

        public object Amount
        {
            get
            {
                return this.amount;
            }

            set
            {
                this.amount = value;
            }
        }

        public object EndYearAmount
        {
            get
            {
                return this.endYearAmount;
            }

            set
            {
                this.endYearAmount = value;
            }
        }

        public object LCAmount
        {
            get
            {
                return this.lCAmount;
            }

            set
            {
                this.lCAmount = value;
            }
        }
    }
}
