/*
 * One coverage line holding amounts, premium, exchange data, a validity date, nested context
 * objects and its own deduction list. Every value is stored as given: nothing derives the LC
 * fields from Amount, NetPremium or EndYearAmount through ExchangeRate, so paired values can
 * disagree unless the caller keeps them in step. Reference members stay null and value members
 * keep their defaults until assigned.
 */
using System;
using System.Collections.Generic;

namespace TransferLibrary
{
    public class CoverageList
    {
        private string _Code;
        private string _Name;        
        private decimal _Amount;
        private decimal _LCAmount;
        private decimal _Price;
        private decimal _NetPremium;
        private decimal _LCNetPremium;
        private string _ExchangeType;
        /// <summary>
        /// Defaults to 0, so a caller that multiplies by it without setting it gets 0 for every
        /// converted amount, for example 1000 × 0 = 0.
        /// </summary>
        private decimal _ExchangeRate;
        /// <summary>
        /// A plain int count, and nothing rejects negative values.
        /// </summary>
        private int _AffectedInsureeCount;
        private decimal _EndYearAmount;
        private decimal _LCEndYearAmount;
        /// <summary>
        /// DateTime is a value type, so an unset ValidationDate reads as DateTime.MinValue rather
        /// than null; compare against that value to detect that it was never set.
        /// </summary>
        private DateTime _ValidationDate;
        private SubBranchCodeContext _SubBranchCodeContext;
        private Exemption _Exemption;
        /// <summary>
        /// Null until assigned. The deduction amounts inside are double while the amounts here are
        /// decimal, so summing them needs an explicit conversion.
        /// </summary>
        private List<DeductionList> _DeductionList;
        /// <summary>
        /// Defaults to false, so every new coverage starts unselected until a caller sets it.
        /// </summary>
        private bool _IsSelected;

        public CoverageList()
        {
        }

        public string Code
        {
            get { return _Code; }
            set { _Code = value; }
        }

        public string Name
        {
            get { return _Name; }
            set { _Name = value; }
        }

        public decimal Amount
        {
            get { return _Amount; }
            set { _Amount = value; }
        }

        public decimal LCAmount
        {
            get { return _LCAmount; }
            set { _LCAmount = value; }
        }

        public decimal Price
        {
            get { return _Price; }
            set { _Price = value; }
        }

        public decimal NetPremium
        {
            get { return _NetPremium; }
            set { _NetPremium = value; }
        }

        public decimal LCNetPremium
        {
            get { return _LCNetPremium; }
            set { _LCNetPremium = value; }
        }

        public string ExchangeType
        {
            get { return _ExchangeType; }
            set { _ExchangeType = value; }
        }

        public decimal ExchangeRate
        {
            get { return _ExchangeRate; }
            set { _ExchangeRate = value; }
        }

        public int AffectedInsureeCount
        {
            get { return _AffectedInsureeCount; }
            set { _AffectedInsureeCount = value; }
        }

        public decimal EndYearAmount
        {
            get { return _EndYearAmount; }
            set { _EndYearAmount = value; }
        }

        public decimal LCEndYearAmount
        {
            get { return _LCEndYearAmount; }
            set { _LCEndYearAmount = value; }
        }

        public DateTime ValidationDate
        {
            get { return _ValidationDate; }
            set { _ValidationDate = value; }
        }

        public SubBranchCodeContext SubBranchCodeContext
        {
            get { return _SubBranchCodeContext; }
            set { _SubBranchCodeContext = value; }
        }

        public Exemption Exemption
        {
            get { return _Exemption; }
            set { _Exemption = value; }
        }

        public List<DeductionList> DeductionList
        {
            get { return _DeductionList; }
            set { _DeductionList = value; }
        }

        public bool IsSelected
        {
            get { return _IsSelected; }
            set { _IsSelected = value; }
        }
    }
}
