/*
 * Groups a list of DebtorList entries with one PaymentInfo. Both references start null, so callers
 * must assign a list before adding debtors to it.
 */
using System.Collections.Generic;

namespace TransferLibrary
{
    public class Collections
    {
        private List<DebtorList> _DebtorList;
        private PaymentInfo _PaymentInfo;

        public Collections()
        {
        }

        public List<DebtorList> DebtorList
        {
            get { return _DebtorList; }
            set { _DebtorList = value; }
        }

        public PaymentInfo PaymentInfo
        {
            get { return _PaymentInfo; }
            set { _PaymentInfo = value; }
        }
    }
}
