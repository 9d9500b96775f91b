/*
 * Email is a plain holder for one text value with no checks on its content.
 */
namespace TransferLibrary
{
    public class Email
    {
        private string textField;

        public Email()
        {
        }

        public string Text
        {
            get
            {
                return this.textField;
            }

            set
            {
                this.textField = value;
            }
        }
    }
}
