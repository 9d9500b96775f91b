/*
 * One debtor's part of a payment: party identifiers, share and amounts, installment and
 * advance-payment settings, bank account details and a list of promises. All numbers are stored as
 * given with no cross-checks, and PromiseList stays null until assigned.
 */
using System.Collections.Generic;

namespace TransferLibrary
{
    public class DebtorList
    {
        /// <summary>
        /// PartyType and PartyNo are plain ints, so any value is accepted, and an unset one reads
        /// as 0.
        /// </summary>
        private int _PartyType;
        private int _PartyNo;
        /// <summary>
        /// Nothing checks the SharePercentage values of the debtors in one list against each other
        /// or against any range; for example, 40 and 50 are both kept as given.
        /// </summary>
        private double _SharePercentage;
        /// <summary>
        /// The money fields here are double, so binary rounding applies (0.1 + 0.2 gives
        /// 0.30000000000000004), unlike the decimal fields in CoverageList.
        /// </summary>
        private double _PaymentAmount;
        private int _InstallmentCount;
        private int _InstallmentType;
        private int _InstallmentPaymentType;
        /// <summary>
        /// AdvancePaymentType, AdvancePaymentRate and AdvancePaymentAmount are independent. Setting
        /// a rate does not fill in the amount from PaymentAmount, and setting the amount does not
        /// fill in the rate.
        /// </summary>
        private int _AdvancePaymentType;
        private double _AdvancePaymentRate;
        private double _AdvancePaymentAmount;
        private string _BankNo;
        private string _SubBranchBankNo;
        private string _AccountNo;
        private string _AccountName;
        private string _AccountSurname;
        /// <summary>
        /// Null until assigned, so callers must create the list before adding promises.
        /// </summary>
        private List<PromiseList> _PromiseList;

        public DebtorList()
        {
        }

        public int PartyType
        {
            get { return _PartyType; }
            set { _PartyType = value; }
        }

        public int PartyNo
        {
            get { return _PartyNo; }
            set { _PartyNo = value; }
        }

        public double SharePercentage
        {
            get { return _SharePercentage; }
            set { _SharePercentage = value; }
        }

        public double PaymentAmount
        {
            get { return _PaymentAmount; }
            set { _PaymentAmount = value; }
        }

        public int InstallmentCount
        {
            get { return _InstallmentCount; }
            set { _InstallmentCount = value; }
        }

        public int InstallmentType
        {
            get { return _InstallmentType; }
            set { _InstallmentType = value; }
        }

        public int InstallmentPaymentType
        {
            get { return _InstallmentPaymentType; }
            set { _InstallmentPaymentType = value; }
        }

        public int AdvancePaymentType
        {
            get { return _AdvancePaymentType; }
            set { _AdvancePaymentType = value; }
        }

        public double AdvancePaymentRate
        {
            get { return _AdvancePaymentRate; }
            set { _AdvancePaymentRate = value; }
        }

        public double AdvancePaymentAmount
        {
            get { return _AdvancePaymentAmount; }
            set { _AdvancePaymentAmount = value; }
        }

        public string BankNo
        {
            get { return _BankNo; }
            set { _BankNo = value; }
        }

        public string SubBranchBankNo
        {
            get { return _SubBranchBankNo; }
            set { _SubBranchBankNo = value; }
        }

        public string AccountNo
        {
            get { return _AccountNo; }
            set { _AccountNo = value; }
        }

        public string AccountName
        {
            get { return _AccountName; }
            set { _AccountName = value; }
        }

        public string AccountSurname
        {
            get { return _AccountSurname; }
            set { _AccountSurname = value; }
        }

        public List<PromiseList> PromiseList
        {
            get { return _PromiseList; }
            set { _PromiseList = value; }
        }
    }
}
