/*
 * Declares two plain data holders nested in tAtlas, each a pair of settable string properties with
 * no logic or validation.
 */
using RestSharp;
using System.Resources;
using System.Dynamic;
using Newtonsoft.Json;
using Excel = Microsoft.Office.Interop.Excel;
using Newtonsoft.Json.Linq;
using System.Net.Security;
using HtmlAgilityPack;
using TransferLibrary.ServicePolice;
using BeltaVik;

namespace TransferLibrary
{
    public partial class tAtlas
    {
        /// <summary>
        /// Both properties start null until a caller assigns them.
        /// </summary>
        public class Police
        {
            public string PolceNo { get; set; }
            public string ZeyilNo { get; set; }

        }

        /// <summary>
        /// isim and deger are independent strings, null by default.
        /// </summary>
        public class kuki
        {

            public string isim { get; set; }
            public string deger { get; set; }
        }




    }//SON
}
