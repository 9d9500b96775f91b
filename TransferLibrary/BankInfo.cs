/*
 * Holds bank account details; every field is typed object, so readers must cast or convert each
 * value themselves.
 */
namespace TransferLibrary
{
    public class BankInfo
    {
        public object BankNo { get; set; }

        public object BankSubBranch { get; set; }

        public object AccountNo { get; set; }

        public object AccountName { get; set; }

        public object AccountSurname { get; set; }

        public object Iban { get; set; }
    }
}
