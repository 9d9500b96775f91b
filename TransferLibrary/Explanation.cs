/*
 * Explanation wraps a single free-text value, stored and returned unchanged without any check.
 */
namespace TransferLibrary
{
    public class Explanation
    {
        private string textField;

        public Explanation()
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
