// Reads the policy stores of the server stand-ins (a JSON array of objects, dates kept as the text they are) and
// tells whether a stored date falls in an asked range.
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace StubServers
{
    public static class JsonDepo
    {
        public static List<JObject> Oku(string json) =>
            JArray.Load(new JsonTextReader(new StringReader(json)) { DateParseHandling = DateParseHandling.None }).Cast<JObject>().ToList();

        /// <summary>Whether the day of a stored date (its first ten characters, yyyy-MM-dd) lies in bas..bit.</summary>
        public static bool Aralikta(string tarih, string bas, string bit) =>
            tarih != null && tarih.Length >= 10
            && string.CompareOrdinal(tarih.Substring(0, 10), bas) >= 0 && string.CompareOrdinal(tarih.Substring(0, 10), bit) <= 0;
    }
}
