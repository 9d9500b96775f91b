/*
 * One deduction entry with int Code and TypeCode and double Amount and LCAmount. The two amounts
 * are stored independently, so nothing converts one into the other, and all four fields default to
 * 0.
 */
using System;


namespace TransferLibrary
{
    public class DeductionList
    {
        private int _Code;
        private int _TypeCode;
        private double _Amount;
        private double _LCAmount;

        public DeductionList()
        {
        }

        public int Code
        {
            get { return _Code; }
            set { _Code = value; }
        }

        public int TypeCode
        {
            get { return _TypeCode; }
            set { _TypeCode = value; }
        }

        public double Amount
        {
            get { return _Amount; }
            set { _Amount = value; }
        }

        public double LCAmount
        {
            get { return _LCAmount; }
            set { _LCAmount = value; }
        }
    }
}
