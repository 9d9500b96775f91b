/*
 * Snapshot of one policy's identifying numbers, status, dates, currency and codes, kept as
 * independent settable fields with no checks between them. The date fields cannot be null and read
 * as DateTime.MinValue until set. Nothing ensures that BeginDate comes before EndDate.
 */
using System;
using System.Xml.Serialization;

namespace TransferLibrary
{
    public class CurrentPolicy
    {
        private string _EndorsementTypeCode;
        private string _CancellationReasonCode;
        private string _AuthorizationCode;
        private DateTime _BeginDate;
        private DateTime _EndDate;
        private DateTime _IssueDate;
        private string _CurrencyType;
        /// <summary>
        /// Defaults to 0 when unset. It pairs with CurrencyType, a free string whose format is not
        /// checked.
        /// </summary>
        private decimal _ExchangeRate;
        /// <summary>
        /// An int status code whose values are not defined in this type, so any int is accepted.
        /// </summary>
        private int _PolicyStatus;
        private string _PolicyType;
        /// <summary>
        /// Stored as a string here, although DebtorList keeps InstallmentCount as an int. Moving
        /// the value between them needs parsing, and int.Parse throws on null or non-numeric text.
        /// </summary>
        private string _InstallmentCount;
        /// <summary>
        /// PolicyNo, EndorsementNo and RenewalNo are strings, so leading zeros survive, and under
        /// ordinal sorting "10" comes before "9".
        /// </summary>
        private string _PolicyNo;
        private string _EndorsementNo;
        private string _RenewalNo;
        private string _ProductNo;
        private string _AgencyNo;
        private string _ExternalPolicyNo;
        private DateTime _ConfirmDate;
        /// <summary>
        /// Typed as object, so it accepts any value, such as a boxed number or a string. Readers
        /// must test the runtime type before casting, and XmlSerializer can only write it when that
        /// type is one it knows.
        /// </summary>
        private object _MortgagerUnitNo;

        public CurrentPolicy()
        {
        }

        public string EndorsementTypeCode
        {
            get { return _EndorsementTypeCode; }
            set { _EndorsementTypeCode = value; }
        }

        public string CancellationReasonCode
        {
            get { return _CancellationReasonCode; }
            set { _CancellationReasonCode = value; }
        }

        public string AuthorizationCode
        {
            get { return _AuthorizationCode; }
            set { _AuthorizationCode = value; }
        }

        public DateTime BeginDate
        {
            get { return _BeginDate; }
            set { _BeginDate = value; }
        }

        public DateTime EndDate
        {
            get { return _EndDate; }
            set { _EndDate = value; }
        }

        public DateTime IssueDate
        {
            get { return _IssueDate; }
            set { _IssueDate = value; }
        }

        public string CurrencyType
        {
            get { return _CurrencyType; }
            set { _CurrencyType = value; }
        }

        public decimal ExchangeRate
        {
            get { return _ExchangeRate; }
            set { _ExchangeRate = value; }
        }

        public int PolicyStatus
        {
            get { return _PolicyStatus; }
            set { _PolicyStatus = value; }
        }

        public string PolicyType
        {
            get { return _PolicyType; }
            set { _PolicyType = value; }
        }

        public string InstallmentCount
        {
            get { return _InstallmentCount; }
            set { _InstallmentCount = value; }
        }

        public string PolicyNo
        {
            get { return _PolicyNo; }
            set { _PolicyNo = value; }
        }

        public string EndorsementNo
        {
            get { return _EndorsementNo; }
            set { _EndorsementNo = value; }
        }

        public string RenewalNo
        {
            get { return _RenewalNo; }
            set { _RenewalNo = value; }
        }

        public string ProductNo
        {
            get { return _ProductNo; }
            set { _ProductNo = value; }
        }

        public string AgencyNo
        {
            get { return _AgencyNo; }
            set { _AgencyNo = value; }
        }

        public string ExternalPolicyNo
        {
            get { return _ExternalPolicyNo; }
            set { _ExternalPolicyNo = value; }
        }

        public DateTime ConfirmDate
        {
            get { return _ConfirmDate; }
            set { _ConfirmDate = value; }
        }

        public object MortgagerUnitNo
        {
            get { return _MortgagerUnitNo; }
            set { _MortgagerUnitNo = value; }
        }
    }
}
