/*
 * Runs a chain of HTTP requests against one site through HttpWebRequest, sending session cookies
 * from kukiler and an optional proxy with each request. loginOl posts the credentials along with
 * the form state fields. Each customReport variant fetches a page, stores a fragment of it in
 * __coolite and refreshes __VIEWSTATE, __VIEWSTATEGENERATOR and __EVENTVALIDATION. The matching
 * coliteReport variant then requests that fragment appended to a base address. coliteReport3 also
 * cuts values out of its reply, and report1 posts them back as a form. State passes between steps
 * only through instance fields, so each fetch must run before the call that reads what it stored.
 */
using System;
using System.IO;
using System.Net;
using System.Text;
using System.Text.RegularExpressions;
using System.Web;
using HtmlAgilityPack;
using BeltaVik;

namespace TransferLibrary
{
	public partial class tAtlas
	{
		/// <summary>
		/// Posts the login form and returns the response body. The state fields must already hold
		/// the values of the form being answered, because they are sent exactly as stored. Cookies
		/// set by the reply are merged into kukiler, and the outcome is recorded in log, dur and
		/// barDurum.
		/// </summary>
		public string loginOl()
		{
			// The credentials and the state fields are URL-encoded, so a '+', '/', '=' or '&' in
			// them reaches the server as it is stored.
			string s = bl.bcz(-1304445392) + HttpUtility.UrlEncode(__VIEWSTATE) + bl.bcz(-1304675800) + HttpUtility.UrlEncode(__VIEWSTATEGENERATOR) + bl.bcz(-1304668875) + HttpUtility.UrlEncode(__EVENTVALIDATION) + bl.bcz(-1304444937) + HttpUtility.UrlEncode(Kullanici) + bl.bcz(-1304461247) + HttpUtility.UrlEncode(Sifre);
			byte[] bytes = Encoding.UTF8.GetBytes(s);
			HttpWebRequest httpWebRequest = (HttpWebRequest)WebRequest.Create(bl.bcz(-1304460441));
			// A new container is filled from kukiler on every call, with each cookie registered
			// under one fixed address. kukiler is therefore the only place session cookies persist
			// between requests.
			CookieContainer cookieContainer = new CookieContainer();
			foreach (CookieBilgisi kuki in kukiler)
			{
				cookieContainer.Add(new Uri(bl.bcz(-1304445115)), new Cookie(kuki.Name, kuki.Value));
			}
			// The proxy is used when isProxy is set or when proxy credentials are enabled
			// globally. The true argument makes local addresses bypass it. Credentials are
			// attached only in the second case.
			if (isProxy || Degiskenler.isProxySifreKullan)
			{
				WebProxy webProxy = new WebProxy(proxy, true);
				if (Degiskenler.isProxySifreKullan)
				{
					webProxy.Credentials = new NetworkCredential(Degiskenler.proxyKullaniciAdi, Degiskenler.proxySifre);
				}
				httpWebRequest.Proxy = webProxy;
			}
			// Redirects are not followed, so the headers read below belong to the login reply
			// itself rather than to the page it points to.
			httpWebRequest.AllowAutoRedirect = false;
			httpWebRequest.Method = bl.bcz(-1304669568);
			// ContentLength is the UTF-8 byte count of the body, which is not the same as its
			// character count when the body has non-ASCII characters.
			httpWebRequest.ContentLength = bytes.Length;
			httpWebRequest.CookieContainer = cookieContainer;
			httpWebRequest.Referer = bl.bcz(-1304460441);
			httpWebRequest.Accept = bl.bcz(-1304689355);
			httpWebRequest.UserAgent = bl.bcz(-1304668382);
			httpWebRequest.ContentType = bl.bcz(-1304680665);
			httpWebRequest.Host = bl.bcz(-1304460473);
			httpWebRequest.Headers.Add(bl.bcz(-1304626515));
			httpWebRequest.Headers.Add(bl.bcz(-1304445059));
			Stream requestStream = httpWebRequest.GetRequestStream();
			requestStream.Write(bytes, 0, bytes.Length);
			requestStream.Close();
			WebResponse response = httpWebRequest.GetResponse();
			WebHeaderCollection headers = response.Headers;
			string result = new StreamReader(response.GetResponseStream(), Encoding.UTF8).ReadToEnd();
			response.Close();
			// The whole header block is turned into one string, so a single regex can search every
			// response header at once.
			string text = headers.ToString() + Environment.NewLine + Environment.NewLine;
			Regex regex = new Regex(bl.bcz(-1304668757), RegexOptions.IgnoreCase);
			Match match = regex.Match(text);
			if (match.Value != string.Empty)
			{
				// The first 12 characters of the match are dropped, and the rest is handed to
				// tEmaa.Kukiler together with the request host, which updates kukiler for later
				// calls. When nothing matches, kukiler is left unchanged.
				string value = match.Value.Substring(12);
				tEmaa.Kukiler(kukiler, value, httpWebRequest.Host);
			}
			// Any exception from the log or progress updates is swallowed, so the response body is
			// still returned.
			try
			{
				// The test is greater than 1, so a marker found at index 0 or 1 counts as absent.
				// When the marker is found, dur is set, log gets state 3 and barDurum.Durum rises
				// by two in all. Otherwise log gets state 2 and the counter rises by one.
				if (result.IndexOf(bl.bcz(-1304445183)) > 1)
				{
					dur = true;
					log = Durum.Log(3);
					barDurum.Durum++;
				}
				else
				{
					log = Durum.Log(2);
				}
				barDurum.Durum++;
			}
			catch
			{
			}
			return result;
		}

		/// <summary>
		/// Fetches a page with GET and parses it for the next step. The body is decoded with a
		/// named encoding rather than UTF-8.
		/// </summary>
		public string customReport()
		{
			HttpWebRequest httpWebRequest = (HttpWebRequest)WebRequest.Create(bl.bcz(-1304460966));
			CookieContainer cookieContainer = new CookieContainer();
			foreach (CookieBilgisi kuki in kukiler)
			{
				cookieContainer.Add(new Uri(bl.bcz(-1304460764)), new Cookie(kuki.Name, kuki.Value));
			}
			if (isProxy || Degiskenler.isProxySifreKullan)
			{
				WebProxy webProxy = new WebProxy(proxy, true);
				if (Degiskenler.isProxySifreKullan)
				{
					webProxy.Credentials = new NetworkCredential(Degiskenler.proxyKullaniciAdi, Degiskenler.proxySifre);
				}
				httpWebRequest.Proxy = webProxy;
			}
			httpWebRequest.Method = bl.bcz(-1304668259);
			httpWebRequest.CookieContainer = cookieContainer;
			httpWebRequest.Accept = bl.bcz(-1304668729);
			httpWebRequest.Referer = bl.bcz(-1304460441);
			httpWebRequest.UserAgent = bl.bcz(-1304675986);
			httpWebRequest.Host = bl.bcz(-1304460473);
			httpWebRequest.Headers.Add(bl.bcz(-1304668786));
			WebResponse response = httpWebRequest.GetResponse();
			string text = new StreamReader(response.GetResponseStream(), Encoding.GetEncoding(bl.bcz(-1304668997))).ReadToEnd();
			response.Close();
			// __coolite runs from the start marker up to, but not including, the end marker found
			// after it, so it keeps the start marker. For example, a start at 40 and an end at 75
			// give the 35 characters beginning at index 40. Both markers must be present: a
			// missing start gives -1, and IndexOf with a negative start index throws.
			int num = text.IndexOf(bl.bcz(-1304445758));
			int num2 = text.IndexOf(bl.bcz(-1304453824), num);
			__coolite = text.Substring(num, num2 - num);
			// Each state field is read from an attribute of a node found by XPath. A missing
			// attribute yields an empty string, but a missing node makes SelectSingleNode return
			// null, and the chained call then throws.
			HtmlDocument htmlDocument = new HtmlDocument();
			htmlDocument.LoadHtml(text);
			__VIEWSTATE = htmlDocument.DocumentNode.SelectSingleNode(bl.bcz(-1304668749)).GetAttributeValue(bl.bcz(-1304590958), string.Empty);
			__VIEWSTATEGENERATOR = htmlDocument.DocumentNode.SelectSingleNode(bl.bcz(-1304675654)).GetAttributeValue(bl.bcz(-1304590958), string.Empty);
			__EVENTVALIDATION = htmlDocument.DocumentNode.SelectSingleNode(bl.bcz(-1304668848)).GetAttributeValue(bl.bcz(-1304590958), string.Empty);
			return text;
		}

		/// <summary>
		/// Requests the fragment stored by customReport, appended to a base address, and sends the
		/// customReport11 page as referer. Gzip and deflate replies are unpacked automatically, and
		/// one fixed substring is removed from the body before it is returned.
		/// </summary>
		public string coliteReport()
		{
			HttpWebRequest httpWebRequest = (HttpWebRequest)WebRequest.Create(bl.bcz(-1304445115) + __coolite);
			CookieContainer cookieContainer = new CookieContainer();
			foreach (CookieBilgisi kuki in kukiler)
			{
				cookieContainer.Add(new Uri(bl.bcz(-1304460764)), new Cookie(kuki.Name, kuki.Value));
			}
			if (isProxy || Degiskenler.isProxySifreKullan)
			{
				WebProxy webProxy = new WebProxy(proxy, true);
				if (Degiskenler.isProxySifreKullan)
				{
					webProxy.Credentials = new NetworkCredential(Degiskenler.proxyKullaniciAdi, Degiskenler.proxySifre);
				}
				httpWebRequest.Proxy = webProxy;
			}
			httpWebRequest.AutomaticDecompression = DecompressionMethods.GZip | DecompressionMethods.Deflate;
			httpWebRequest.Method = bl.bcz(-1304668259);
			httpWebRequest.CookieContainer = cookieContainer;
			httpWebRequest.Accept = bl.bcz(-1304445706);
			httpWebRequest.Referer = bl.bcz(-1304445778);
			httpWebRequest.UserAgent = bl.bcz(-1304675986);
			httpWebRequest.Host = bl.bcz(-1304460473);
			httpWebRequest.Headers.Add(bl.bcz(-1304668786));
			httpWebRequest.Headers.Add(bl.bcz(-1304626106));
			WebResponse response = httpWebRequest.GetResponse();
			string text = new StreamReader(response.GetResponseStream(), Encoding.UTF8).ReadToEnd().Replace(bl.bcz(-1304681436), string.Empty);
			response.Close();
			return text;
		}

		/// <summary>
		/// Takes the same steps as customReport against a different page, sending customReport's
		/// address as referer. It overwrites __coolite and the three state fields.
		/// </summary>
		public string customReport1()
		{
			HttpWebRequest httpWebRequest = (HttpWebRequest)WebRequest.Create(bl.bcz(-1304445841));
			CookieContainer cookieContainer = new CookieContainer();
			foreach (CookieBilgisi kuki in kukiler)
			{
				cookieContainer.Add(new Uri(bl.bcz(-1304460764)), new Cookie(kuki.Name, kuki.Value));
			}
			if (isProxy || Degiskenler.isProxySifreKullan)
			{
				WebProxy webProxy = new WebProxy(proxy, true);
				if (Degiskenler.isProxySifreKullan)
				{
					webProxy.Credentials = new NetworkCredential(Degiskenler.proxyKullaniciAdi, Degiskenler.proxySifre);
				}
				httpWebRequest.Proxy = webProxy;
			}
			httpWebRequest.Method = bl.bcz(-1304668259);
			httpWebRequest.CookieContainer = cookieContainer;
			httpWebRequest.Accept = bl.bcz(-1304668729);
			httpWebRequest.Referer = bl.bcz(-1304460966);
			httpWebRequest.UserAgent = bl.bcz(-1304675986);
			httpWebRequest.Host = bl.bcz(-1304460473);
			httpWebRequest.Headers.Add(bl.bcz(-1304668786));
			WebResponse response = httpWebRequest.GetResponse();
			string text = new StreamReader(response.GetResponseStream(), Encoding.GetEncoding(bl.bcz(-1304668997))).ReadToEnd();
			response.Close();
			int num = text.IndexOf(bl.bcz(-1304445758));
			int num2 = text.IndexOf(bl.bcz(-1304453824), num);
			__coolite = text.Substring(num, num2 - num);
			HtmlDocument htmlDocument = new HtmlDocument();
			htmlDocument.LoadHtml(text);
			__VIEWSTATE = htmlDocument.DocumentNode.SelectSingleNode(bl.bcz(-1304668749)).GetAttributeValue(bl.bcz(-1304590958), string.Empty);
			__VIEWSTATEGENERATOR = htmlDocument.DocumentNode.SelectSingleNode(bl.bcz(-1304675654)).GetAttributeValue(bl.bcz(-1304590958), string.Empty);
			__EVENTVALIDATION = htmlDocument.DocumentNode.SelectSingleNode(bl.bcz(-1304668848)).GetAttributeValue(bl.bcz(-1304590958), string.Empty);
			return text;
		}

		/// <summary>
		/// Sends the same request as coliteReport, but with the customReport1 page as referer, so
		/// it pairs with that fetch.
		/// </summary>
		public string coliteReport2()
		{
			HttpWebRequest httpWebRequest = (HttpWebRequest)WebRequest.Create(bl.bcz(-1304445115) + __coolite);
			CookieContainer cookieContainer = new CookieContainer();
			foreach (CookieBilgisi kuki in kukiler)
			{
				cookieContainer.Add(new Uri(bl.bcz(-1304460764)), new Cookie(kuki.Name, kuki.Value));
			}
			if (isProxy || Degiskenler.isProxySifreKullan)
			{
				WebProxy webProxy = new WebProxy(proxy, true);
				if (Degiskenler.isProxySifreKullan)
				{
					webProxy.Credentials = new NetworkCredential(Degiskenler.proxyKullaniciAdi, Degiskenler.proxySifre);
				}
				httpWebRequest.Proxy = webProxy;
			}
			httpWebRequest.AutomaticDecompression = DecompressionMethods.GZip | DecompressionMethods.Deflate;
			httpWebRequest.Method = bl.bcz(-1304668259);
			httpWebRequest.CookieContainer = cookieContainer;
			httpWebRequest.Accept = bl.bcz(-1304445706);
			httpWebRequest.Referer = bl.bcz(-1304445841);
			httpWebRequest.UserAgent = bl.bcz(-1304675986);
			httpWebRequest.Host = bl.bcz(-1304460473);
			httpWebRequest.Headers.Add(bl.bcz(-1304668786));
			httpWebRequest.Headers.Add(bl.bcz(-1304626106));
			WebResponse response = httpWebRequest.GetResponse();
			string text = new StreamReader(response.GetResponseStream(), Encoding.UTF8).ReadToEnd().Replace(bl.bcz(-1304681436), string.Empty);
			response.Close();
			return text;
		}

		/// <summary>
		/// Takes the same steps as customReport1 for the page that report1 later posts to. The
		/// state fields it stores are therefore the ones report1 sends back.
		/// </summary>
		public string customReport11()
		{
			HttpWebRequest httpWebRequest = (HttpWebRequest)WebRequest.Create(bl.bcz(-1304445778));
			CookieContainer cookieContainer = new CookieContainer();
			foreach (CookieBilgisi kuki in kukiler)
			{
				cookieContainer.Add(new Uri(bl.bcz(-1304460764)), new Cookie(kuki.Name, kuki.Value));
			}
			if (isProxy || Degiskenler.isProxySifreKullan)
			{
				WebProxy webProxy = new WebProxy(proxy, true);
				if (Degiskenler.isProxySifreKullan)
				{
					webProxy.Credentials = new NetworkCredential(Degiskenler.proxyKullaniciAdi, Degiskenler.proxySifre);
				}
				httpWebRequest.Proxy = webProxy;
			}
			httpWebRequest.Method = bl.bcz(-1304668259);
			httpWebRequest.CookieContainer = cookieContainer;
			httpWebRequest.Accept = bl.bcz(-1304668729);
			httpWebRequest.Referer = bl.bcz(-1304460966);
			httpWebRequest.UserAgent = bl.bcz(-1304675986);
			httpWebRequest.Host = bl.bcz(-1304460473);
			httpWebRequest.Headers.Add(bl.bcz(-1304668786));
			WebResponse response = httpWebRequest.GetResponse();
			string text = new StreamReader(response.GetResponseStream(), Encoding.GetEncoding(bl.bcz(-1304668997))).ReadToEnd();
			response.Close();
			int num = text.IndexOf(bl.bcz(-1304445758));
			int num2 = text.IndexOf(bl.bcz(-1304453824), num);
			__coolite = text.Substring(num, num2 - num);
			HtmlDocument htmlDocument = new HtmlDocument();
			htmlDocument.LoadHtml(text);
			__VIEWSTATE = htmlDocument.DocumentNode.SelectSingleNode(bl.bcz(-1304668749)).GetAttributeValue(bl.bcz(-1304590958), string.Empty);
			__VIEWSTATEGENERATOR = htmlDocument.DocumentNode.SelectSingleNode(bl.bcz(-1304675654)).GetAttributeValue(bl.bcz(-1304590958), string.Empty);
			__EVENTVALIDATION = htmlDocument.DocumentNode.SelectSingleNode(bl.bcz(-1304668848)).GetAttributeValue(bl.bcz(-1304590958), string.Empty);
			return text;
		}

		/// <summary>
		/// Requests the __coolite fragment as coliteReport does, then cuts values out of the reply
		/// into bolgeNo, bolgeAdi, acenteNo, acenteAdi1, kdq, kdp, kdr and kds for report1's form.
		/// Every search needs its marker to be present, since a missing one gives -1 and the next
		/// Substring or IndexOf throws.
		/// </summary>
		public string coliteReport3()
		{
			HttpWebRequest httpWebRequest = (HttpWebRequest)WebRequest.Create(bl.bcz(-1304445115) + __coolite);
			CookieContainer cookieContainer = new CookieContainer();
			foreach (CookieBilgisi kuki in kukiler)
			{
				cookieContainer.Add(new Uri(bl.bcz(-1304460764)), new Cookie(kuki.Name, kuki.Value));
			}
			if (isProxy || Degiskenler.isProxySifreKullan)
			{
				WebProxy webProxy = new WebProxy(proxy, true);
				if (Degiskenler.isProxySifreKullan)
				{
					webProxy.Credentials = new NetworkCredential(Degiskenler.proxyKullaniciAdi, Degiskenler.proxySifre);
				}
				httpWebRequest.Proxy = webProxy;
			}
			httpWebRequest.AutomaticDecompression = DecompressionMethods.GZip | DecompressionMethods.Deflate;
			httpWebRequest.Method = bl.bcz(-1304668259);
			httpWebRequest.CookieContainer = cookieContainer;
			httpWebRequest.Accept = bl.bcz(-1304445706);
			httpWebRequest.Referer = bl.bcz(-1304445778);
			httpWebRequest.UserAgent = bl.bcz(-1304675986);
			httpWebRequest.Host = bl.bcz(-1304460473);
			httpWebRequest.Headers.Add(bl.bcz(-1304668786));
			httpWebRequest.Headers.Add(bl.bcz(-1304626106));
			WebResponse response = httpWebRequest.GetResponse();
			string text = new StreamReader(response.GetResponseStream(), Encoding.UTF8).ReadToEnd().Replace(bl.bcz(-1304681436), string.Empty);
			response.Close();
			// Each value is found by locating a label, skipping a fixed number of characters past
			// a second marker, and reading up to the next terminator. For example, if the second
			// marker sits at 200, num2 is 206; with the terminator at 214, bolgeNo is the 8
			// characters starting at 206.
			int num = text.IndexOf(bl.bcz(-1304445892));
			int num2 = text.IndexOf(bl.bcz(-1304445492), num) + 6;
			int num3 = text.IndexOf(bl.bcz(-1304573526), num2);
			bolgeNo = text.Substring(num2, num3 - num2);
			// bolgeAdi is searched from num3, the end of bolgeNo, so it comes from the same
			// region; the +8 skips past its own marker.
			int num4 = text.IndexOf(bl.bcz(-1304445503), num3) + 8;
			int length = text.IndexOf(bl.bcz(-1304573526), num4);
			bolgeAdi = text.Substring(num4, length - num4);
			// acenteNo starts 29 characters after the start of its label, because the offset
			// counts from where the label begins, not where it ends.
			num = text.IndexOf(bl.bcz(-1304445488)) + 29;
			num2 = text.IndexOf(bl.bcz(-1304573526), num);
			acenteNo = text.Substring(num, num2 - num);
			num3 = text.IndexOf(bl.bcz(-1304445556), num2) + 6;
			num4 = text.IndexOf(bl.bcz(-1304466351), num3);
			acenteAdi1 = text.Substring(num3, num4 - num3);
			// kdq and kdp follow the bolgeNo/bolgeAdi pattern from a later label, using the same
			// +6 and +8 skips.
			num = text.IndexOf(bl.bcz(-1304445567)) + 25;
			num2 = text.IndexOf(bl.bcz(-1304445492), num) + 6;
			num3 = text.IndexOf(bl.bcz(-1304573526), num2);
			kdq = text.Substring(num2, num3 - num2);
			num4 = text.IndexOf(bl.bcz(-1304445503), num3) + 8;
			length = text.IndexOf(bl.bcz(-1304573526), num4);
			kdp = text.Substring(num4, length - num4);
			// Three alternative labels are tried in order for kdr. Each branch backs up 50
			// characters from its label, searches forward for a marker and then a delimiter, and
			// takes the text after the delimiter. The label must sit at least 50 characters into
			// the text, since a negative start index makes IndexOf throw.
			if (text.IndexOf(bl.bcz(-1304445529)) > -1)
			{
				num = text.IndexOf(bl.bcz(-1304445529)) - 50;
				num2 = text.IndexOf(bl.bcz(-1304445514), num);
				num3 = text.IndexOf(bl.bcz(-1304566776), num2) + 1;
				num4 = text.IndexOf(bl.bcz(-1304573526), num3);
				kdr = text.Substring(num3, num4 - num3);
			}
			else if (text.IndexOf(bl.bcz(-1304445627)) > -1)
			{
				num = text.IndexOf(bl.bcz(-1304445614)) - 50;
				num2 = text.IndexOf(bl.bcz(-1304445514), num);
				num3 = text.IndexOf(bl.bcz(-1304566776), num2) + 1;
				num4 = text.IndexOf(bl.bcz(-1304573526), num3);
				kdr = text.Substring(num3, num4 - num3);
			}
			else
			{
				num = text.IndexOf(bl.bcz(-1304445579)) - 50;
				num2 = text.IndexOf(bl.bcz(-1304445514), num);
				num3 = text.IndexOf(bl.bcz(-1304566776), num2) + 1;
				num4 = text.IndexOf(bl.bcz(-1304573526), num3);
				kdr = text.Substring(num3, num4 - num3);
			}
			// kds is searched from num as left by whichever branch ran, so it is taken from the
			// same region as kdr.
			num2 = text.IndexOf(bl.bcz(-1304445693), num);
			num3 = text.IndexOf(bl.bcz(-1304566776), num2) + 1;
			num4 = text.IndexOf(bl.bcz(-1304466351), num3);
			kds = text.Substring(num3, num4 - num3);
			return text;
		}

		/// <summary>
		/// Posts the report form and returns the reply body. The form holds the values
		/// coliteReport3 extracted, baslangicTarihi and bitisTarihi, and the state fields from
		/// customReport11, and it goes to the customReport11 address.
		/// </summary>
		public string report1()
		{
			// Only kds, __VIEWSTATE and __EVENTVALIDATION are URL-encoded here; the other values
			// enter the body as stored, and kds fills two fields. After the body is assembled, one
			// fixed substring is replaced throughout, including inside the inserted values.
			string s = (bl.bcz(-1304445652) + kdr + bl.bcz(-1304448400) + HttpUtility.UrlEncode(kds) + bl.bcz(-1304448509) + HttpUtility.UrlEncode(kds) + bl.bcz(-1304448457) + kdr + bl.bcz(-1304448041) + bolgeNo + bl.bcz(-1304448070) + bolgeAdi + bl.bcz(-1304448188) + kdq + bl.bcz(-1304448827) + kdp + bl.bcz(-1304448809) + acenteNo + bl.bcz(-1304448938) + acenteAdi1 + bl.bcz(-1304448921) + baslangicTarihi + bl.bcz(-1304448612) + bitisTarihi + bl.bcz(-1304448602) + HttpUtility.UrlEncode(__VIEWSTATE) + bl.bcz(-1304675800) + __VIEWSTATEGENERATOR + bl.bcz(-1304668875) + HttpUtility.UrlEncode(__EVENTVALIDATION) + bl.bcz(-1304449189)).Replace(bl.bcz(-1304564540), bl.bcz(-1304449153));
			byte[] bytes = Encoding.UTF8.GetBytes(s);
			HttpWebRequest httpWebRequest = (HttpWebRequest)WebRequest.Create(bl.bcz(-1304445778));
			CookieContainer cookieContainer = new CookieContainer();
			foreach (CookieBilgisi kuki in kukiler)
			{
				cookieContainer.Add(new Uri(bl.bcz(-1304460764)), new Cookie(kuki.Name, kuki.Value));
			}
			if (isProxy || Degiskenler.isProxySifreKullan)
			{
				WebProxy webProxy = new WebProxy(proxy, true);
				if (Degiskenler.isProxySifreKullan)
				{
					webProxy.Credentials = new NetworkCredential(Degiskenler.proxyKullaniciAdi, Degiskenler.proxySifre);
				}
				httpWebRequest.Proxy = webProxy;
			}
			httpWebRequest.Method = bl.bcz(-1304669568);
			httpWebRequest.ContentLength = bytes.Length;
			httpWebRequest.CookieContainer = cookieContainer;
			httpWebRequest.Referer = bl.bcz(-1304445778);
			httpWebRequest.Accept = bl.bcz(-1304689355);
			httpWebRequest.UserAgent = bl.bcz(-1304675986);
			httpWebRequest.ContentType = bl.bcz(-1304680665);
			httpWebRequest.Host = bl.bcz(-1304460473);
			httpWebRequest.Headers.Add(bl.bcz(-1304626515));
			httpWebRequest.Headers.Add(bl.bcz(-1304445059));
			// This request adds a third custom header, beyond the two loginOl sends, and it is the
			// same one the GET requests use.
			httpWebRequest.Headers.Add(bl.bcz(-1304668786));
			Stream requestStream = httpWebRequest.GetRequestStream();
			requestStream.Write(bytes, 0, bytes.Length);
			requestStream.Close();
			WebResponse response = httpWebRequest.GetResponse();
			// The reader relies on its default encoding detection, unlike the GETs that name an
			// encoding. The using block closes the response even if reading throws.
			using (response)
				return new StreamReader(response.GetResponseStream()).ReadToEnd();
		}
	}
}
