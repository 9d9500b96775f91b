/*
 * Groups proposal, system, entry and main policy dates as eight independent DateTime values.
 * Because DateTime cannot be null, each unset date reads as DateTime.MinValue, so callers must
 * compare against that value to tell a missing date from a real one.
 */
using System;

namespace TransferLibrary
{
    public class DateInformation
    {
        private DateTime _ProposalDate;
        /// <summary>
        /// No rule ties the validation window together: ProposalValidationBeginDate may be later
        /// than ProposalValidationEndDate, and neither is compared with ProposalDate.
        /// </summary>
        private DateTime _ProposalValidationBeginDate;
        private DateTime _ProposalValidationEndDate;
        private DateTime _SystemDate;
        private DateTime _EntryDate;
        /// <summary>
        /// Likewise, the three MainPolicy dates are set separately, and nothing orders begin, end
        /// and issue.
        /// </summary>
        private DateTime _MainPolicyBeginDate;
        private DateTime _MainPolicyEndDate;
        private DateTime _MainPolicyIssueDate;

        public DateInformation()
        {
        }

        public DateTime ProposalDate
        {
            get { return _ProposalDate; }
            set { _ProposalDate = value; }
        }

        public DateTime ProposalValidationBeginDate
        {
            get { return _ProposalValidationBeginDate; }
            set { _ProposalValidationBeginDate = value; }
        }

        public DateTime ProposalValidationEndDate
        {
            get { return _ProposalValidationEndDate; }
            set { _ProposalValidationEndDate = value; }
        }

        public DateTime SystemDate
        {
            get { return _SystemDate; }
            set { _SystemDate = value; }
        }

        public DateTime EntryDate
        {
            get { return _EntryDate; }
            set { _EntryDate = value; }
        }

        public DateTime MainPolicyBeginDate
        {
            get { return _MainPolicyBeginDate; }
            set { _MainPolicyBeginDate = value; }
        }

        public DateTime MainPolicyEndDate
        {
            get { return _MainPolicyEndDate; }
            set { _MainPolicyEndDate = value; }
        }

        public DateTime MainPolicyIssueDate
        {
            get { return _MainPolicyIssueDate; }
            set { _MainPolicyIssueDate = value; }
        }
    }
}
