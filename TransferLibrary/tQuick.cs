/*
 * Returns true only when the JSON token and the property name are both non-null and the token has
 * a non-null entry under that name.
 */
using System.Security.Cryptography;
using HtmlAgilityPack;
using System.IO.Compression;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System.Xml.XPath;

namespace TransferLibrary
{
    public partial class tQuick
    {
        private bool AlanVar(JToken token, string propertyName)
        {
            if (token != null && propertyName != null && token[propertyName] != null) { return true; };
            return false;
        }
    }
}
