// Stand-in for Anadolu's policy transfer web service (servis.anadoluacente.com/ws/v5_0/KonutPoliceTransferService).
// It works on a store of policies given at start: a JSON array, one object a policy (AcenteNo, AcenteBransKodu,
// PoliceNo, Plaka, TanzimTarihi, ... and its other fields). BaslamaBitisTarihecGoreGetir answers the agency's
// policies issued in the asked days as EArsivPolice values "AcenteNo/AcenteBransKodu/EArsivPoliceNo/Plaka";
// EArsivPoliceiGir answers the asked policy. Both carry their XML escaped in the SOAP text, as the service does.
using System.Collections.Generic;
using System.Linq;
using System.Xml.Linq;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace StubServers
{
    public class AnadoluHandler
    {
        public const string Host = "servis.anadoluacente.com";
        private static readonly XNamespace Soap = "http://schemas.xmlsoap.org/soap/envelope/";
        private static readonly XNamespace Kps = "http://servis.anadoluacente.com/KonutPolicelestirmeService";
        private readonly List<JObject> policeler;

        public AnadoluHandler(string storeJson)
        {
            policeler = JsonDepo.Oku(storeJson);
        }

        public Yanit Isle(Istek istek)
        {
            XElement govde = XDocument.Parse(istek.Govde).Descendants(Soap + "Body").Elements().First();
            string Alan(XElement e, string ad) => (string)e.Descendants(Kps + ad).FirstOrDefault();
            string Deger(JObject p, string ad) => (string)p[ad] ?? string.Empty;
            XElement cevap;
            switch (govde.Name.LocalName)
            {
                case "BaslamaBitisTarihecGoreGetirRequest":
                    string acente = Alan(govde, "AcenteKodu"), bas = Alan(govde, "BaslamaTarihi"), bit = Alan(govde, "BitisTarihi");
                    var liste = policeler.Where(p => Deger(p, "AcenteNo") == acente && JsonDepo.Aralikta(Deger(p, "TanzimTarihi"), bas, bit))
                        .Select(p => new XElement("EArsivPolice",
                            string.Join("/", Deger(p, "AcenteNo"), Deger(p, "AcenteBransKodu"), Deger(p, "PoliceNo"), Deger(p, "Plaka"))));
                    cevap = new XElement(Kps + "BaslamaBitisTarihecGoreGetirResponse",
                        new XElement("Result", new XElement("EArsivPoliceleri", liste, string.Empty)).ToString(SaveOptions.DisableFormatting));
                    break;
                case "EArsivPoliceiGir":
                    var police = policeler.FirstOrDefault(p => Deger(p, "AcenteNo") == Alan(govde, "AcenteNo")
                        && Deger(p, "AcenteBransKodu") == Alan(govde, "AcenteBransKodu") && Deger(p, "PoliceNo") == Alan(govde, "EArsivPoliceNo"));
                    var icerik = new XElement("EArsivPoliceTransferResponse",
                        police == null ? null : JsonConvert.DeserializeXNode(police.ToString(), "Police").Root);
                    cevap = new XElement(Kps + "EArsivPoliceiGirResponse", icerik.ToString(SaveOptions.DisableFormatting));
                    break;
                default:
                    return Yanit.Metin("unknown operation " + govde.Name.LocalName, "text/plain", 500);
            }
            var zarf = new XElement(Soap + "Envelope", new XAttribute(XNamespace.Xmlns + "soap", Soap), new XElement(Soap + "Body", cevap));
            return Yanit.Metin(zarf.ToString(SaveOptions.DisableFormatting));
        }
    }
}
