// Stand-in for Zurich's policy web service (WcfSvcBusinessLogicProvider.svc). It works on a store of policies
// given at start: a JSON array, one object a policy, holding the fields of a GetPoliceInfo reply in their order.
// GetPoliceList answers the policies whose TanzimTarihi falls in the asked range, GetPoliceInfo the one asked for.
using System.Collections.Generic;
using System.Linq;
using System.Xml.Linq;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace StubServers
{
    public class ZurichHandler
    {
        public const string Host = "provider.zurich.com.tr";
        private static readonly XNamespace Soap = "http://schemas.xmlsoap.org/soap/envelope/";
        private readonly List<JObject> policeler;

        public ZurichHandler(string storeJson)
        {
            policeler = JsonDepo.Oku(storeJson);
        }

        public Yanit Isle(Istek istek)
        {
            XElement islem = XDocument.Parse(istek.Govde).Descendants(Soap + "Body").Elements().First();
            string Alan(string ad) => islem.Elements().First(e => e.Name.LocalName == ad).Value;
            XElement sonuc;
            switch (islem.Name.LocalName)
            {
                case "GetPoliceList":
                    string bas = Alan("StartDate"), bit = Alan("EndDate");
                    sonuc = new XElement("GetPoliceListResponse", new XElement("GetPoliceListResult",
                        policeler.Where(p => JsonDepo.Aralikta((string)p["TanzimTarihi"], bas, bit))
                                 .Select(p => new XElement("Item", new XElement("PoliceNo", (string)p["PoliceNo"]),
                                     new XElement("YenilemeNo", (string)p["YenilemeNo"]), new XElement("ZeyilNo", (string)p["ZeyilNo"])))));
                    break;
                case "GetPoliceInfo":
                    var police = policeler.FirstOrDefault(p => (string)p["PoliceNo"] == Alan("PoliceNo") && (string)p["ZeyilNo"] == Alan("ZeyilNo"));
                    var detay = police == null
                        ? new XElement("GetPoliceInfoResult")
                        : JsonConvert.DeserializeXNode(police.ToString(), "GetPoliceInfoResult").Root;
                    sonuc = new XElement("GetPoliceInfoResponse", detay);
                    break;
                default:
                    return Yanit.Metin("unknown operation " + islem.Name.LocalName, "text/plain", 500);
            }
            var zarf = new XElement(Soap + "Envelope", new XAttribute(XNamespace.Xmlns + "s", Soap), new XElement(Soap + "Body", sonuc));
            return Yanit.Metin(zarf.ToString(SaveOptions.DisableFormatting));
        }
    }
}
