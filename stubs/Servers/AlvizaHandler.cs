// Stand-in for Alviza's web service: the login and proposal list API (www.alviza.com.tr:8042/Api/HttpAPI.aspx)
// and the proposal service (api.alviza.example/WsAlviza/Policy/RetrieveProposal). It works on a store of policies
// given at start, a JSON array of policies in the shape of TransferLibrary.Policy. The login hands out a token that
// the later calls must bring; ListOffersWithDocument lists the policies issued in the asked range and
// RetrieveProposal answers the asked one.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using Newtonsoft.Json.Linq;

namespace StubServers
{
    public class AlvizaHandler
    {
        public const string ApiHost = "www.alviza.com.tr", ProposalHost = "api.alviza.example";
        private readonly List<JObject> policeler;
        private readonly HashSet<string> anahtarlar = new HashSet<string>();

        public AlvizaHandler(string storeJson)
        {
            policeler = JsonDepo.Oku(storeJson);
        }

        public void Ekle(InsurerProxy proxy)
        {
            proxy.Isleyiciler[ApiHost] = Api;
            proxy.Isleyiciler[ProposalHost] = Teklif;
        }

        private static Yanit Json(JObject o) => Yanit.Metin(o.ToString(), "application/json; charset=utf-8");

        private static string Alan(JObject p, string ad) => (string)p["CurrentPolicy"]?[ad];

        private Yanit Api(Istek istek)
        {
            var form = HttpUtility.ParseQueryString(istek.Govde);
            if (form["login"] != null)
            {
                var giris = JObject.Parse(form["login"]);
                // Any non-empty login name gets a token here; no password or other credential is
                // checked.
                if (string.IsNullOrEmpty((string)giris["login"]))
                    return Json(new JObject { ["Success"] = false });
                string anahtar = Guid.NewGuid().ToString("N");
                lock (anahtarlar) anahtarlar.Add(anahtar);
                return Json(new JObject { ["Success"] = true, ["LoginData"] = anahtar });
            }
            if (form["function"] != "ListOffersWithDocument" || !Gecerli(istek.Basliklar.TryGetValue("LoginData", out var a) ? a : null))
                return Json(new JObject { ["Success"] = false });
            string bas = form["p_FromDate"], bit = form["p_ToDate"];
            var liste = policeler.Where(p => JsonDepo.Aralikta(Alan(p, "IssueDate"), bas, bit))
                .Select(p => new JObject
                {
                    ["ProductNo"] = Alan(p, "ProductNo"), ["PolicyNo"] = Alan(p, "PolicyNo"),
                    ["RenewalNo"] = Alan(p, "RenewalNo"), ["EndorsNo"] = Alan(p, "EndorsementNo")
                });
            return Json(new JObject { ["Success"] = true, ["Data"] = new JObject { ["PolicyProposalLists"] = new JArray(liste) } });
        }

        private Yanit Teklif(Istek istek)
        {
            istek.Basliklar.TryGetValue("Authorization", out var yetki);
            if (istek.Yol != "/WsAlviza/Policy/RetrieveProposal" || yetki == null || !yetki.StartsWith("Bearer ") || !Gecerli(yetki.Substring(7)))
                return Json(new JObject { ["Success"] = false });
            var soru = JObject.Parse(istek.Govde);
            var police = policeler.FirstOrDefault(p => Alan(p, "PolicyNo") == (string)soru["PolicyNo"]
                && Alan(p, "EndorsementNo") == (string)soru["EndorsNo"] && Alan(p, "RenewalNo") == (string)soru["RenewalNo"]);
            return police == null
                ? Json(new JObject { ["Success"] = false })
                : Json(new JObject { ["Success"] = true, ["Data"] = new JObject { ["Policy"] = police } });
        }

        private bool Gecerli(string anahtar)
        {
            lock (anahtarlar) return anahtar != null && anahtarlar.Contains(anahtar);
        }
    }
}
