// Reads the policy stores of the server stand-ins: a JSON array of objects, dates kept as the text they are.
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
    }
}
