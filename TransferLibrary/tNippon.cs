/*
 * Holds one string value in a nested class, exposed through a read-write property backed by a
 * private field.
 */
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
            private string _deger;
            public string deger
            {
                get { return _deger; }
                set { _deger = value; }
            }
        }
        #endregion
    }
}
