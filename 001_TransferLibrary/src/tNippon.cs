using Newtonsoft.Json;
using System.Net.Mime;
using Aspose.Cells;
using TransferLibrary;

namespace TransferLibrary
{
    public partial class tNippon
    {
        #region kukigun class
        public partial class kuki
        {
            private string pdu;
            public string deger
            {
                get { return pdu; }
                set { pdu = value; }
            }
        }
        #endregion
    }
}
