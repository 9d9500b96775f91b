// Stand-in for the insurers' servers, which cannot be reached here. The transfer classes send their requests
// through their own proxy setting; this proxy accepts CONNECT, ends TLS with a certificate for the asked host
// signed by a local test CA, and hands each request to the handler of its host.
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Net;
using System.Net.Security;
using System.Net.Sockets;
using System.Security.Authentication;
using System.Text;
using System.Threading;
using Org.BouncyCastle.Asn1.X509;
using Org.BouncyCastle.Crypto;
using Org.BouncyCastle.Crypto.Generators;
using Org.BouncyCastle.Crypto.Operators;
using Org.BouncyCastle.Math;
using Org.BouncyCastle.OpenSsl;
using Org.BouncyCastle.Pkcs;
using Org.BouncyCastle.Security;
using X509Certificate2 = System.Security.Cryptography.X509Certificates.X509Certificate2;
using BcCertificate = Org.BouncyCastle.X509.X509Certificate;

namespace StubServers
{
    /// <summary>One HTTP request as a handler sees it.</summary>
    public class Istek
    {
        public string Yontem, Host, Yol, Govde;
        public Dictionary<string, string> Basliklar = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
    }

    /// <summary>A handler's answer.</summary>
    public class Yanit
    {
        public int Durum = 200;
        public string Tur = "text/xml; charset=utf-8";
        public byte[] Govde = new byte[0];

        public static Yanit Metin(string govde, string tur = "text/xml; charset=utf-8", int durum = 200) =>
            new Yanit { Govde = Encoding.UTF8.GetBytes(govde), Tur = tur, Durum = durum };
    }

    public class InsurerProxy
    {
        public readonly Dictionary<string, Func<Istek, Yanit>> Isleyiciler =
            new Dictionary<string, Func<Istek, Yanit>>(StringComparer.OrdinalIgnoreCase);
        public int Port { get; private set; }

        private static readonly SecureRandom Rastgele = new SecureRandom();
        private readonly Dictionary<string, X509Certificate2> sertifikalar = new Dictionary<string, X509Certificate2>();
        private BcCertificate ca;
        private AsymmetricKeyParameter caAnahtar;
        private TcpListener dinleyici;

        /// <summary>Loads the test CA from the folder, making it there first if it is missing (ca.pem, ca.crt).</summary>
        public InsurerProxy(string caKlasoru)
        {
            Directory.CreateDirectory(caKlasoru);
            string pem = Path.Combine(caKlasoru, "ca.pem");
            if (!File.Exists(pem))
            {
                var anahtar = AnahtarUret();
                var c = SertifikaUret("Transfer Stub Test CA", null, anahtar.Public, anahtar.Private);
                using (var w = new StreamWriter(pem)) { var pw = new PemWriter(w); pw.WriteObject(c); pw.WriteObject(anahtar.Private); }
                using (var w = new StreamWriter(Path.Combine(caKlasoru, "ca.crt"))) new PemWriter(w).WriteObject(c);
            }
            using (var r = new StreamReader(pem))
            {
                var pr = new PemReader(r);
                ca = (BcCertificate)pr.ReadObject();
                caAnahtar = ((AsymmetricCipherKeyPair)pr.ReadObject()).Private;
            }
            CaDosyasi = Path.Combine(caKlasoru, "ca.crt");
        }

        /// <summary>The CA certificate that Mono must trust (cert-sync --user).</summary>
        public string CaDosyasi { get; }

        /// <summary>Imports the CA into the current user's Mono stores.</summary>
        public void CayaGuven()
        {
            using (var p = Process.Start(new ProcessStartInfo("cert-sync", "--quiet --user \"" + CaDosyasi + "\"") { UseShellExecute = false }))
                p.WaitForExit();
        }

        public void Baslat(int port = 0)
        {
            dinleyici = new TcpListener(IPAddress.Loopback, port);
            dinleyici.Start();
            Port = ((IPEndPoint)dinleyici.LocalEndpoint).Port;
            new Thread(() =>
            {
                while (true)
                {
                    TcpClient istemci;
                    try { istemci = dinleyici.AcceptTcpClient(); }
                    catch (SocketException) { return; }
                    catch (ObjectDisposedException) { return; }
                    new Thread(() => Baglanti(istemci)) { IsBackground = true }.Start();
                }
            }) { IsBackground = true }.Start();
        }

        public void Durdur() => dinleyici.Stop();

        private void Baglanti(TcpClient istemci)
        {
            using (istemci)
            {
                try
                {
                    Stream akis = istemci.GetStream();
                    string[] ilk = BaslikOku(akis);
                    if (ilk == null || !ilk[0].StartsWith("CONNECT ", StringComparison.OrdinalIgnoreCase)) return;
                    string host = ilk[0].Split(' ')[1].Split(':')[0];
                    Yaz(akis, "HTTP/1.1 200 Connection established\r\n\r\n");
                    var ssl = new SslStream(akis);
                    ssl.AuthenticateAsServer(Sertifika(host), false, SslProtocols.Tls | SslProtocols.Tls11 | SslProtocols.Tls12, false);
                    akis = ssl;
                    ilk = BaslikOku(akis);
                    while (ilk != null)
                    {
                        Isle(akis, ilk, host);
                        ilk = BaslikOku(akis);
                    }
                }
                catch (IOException) { }
                catch (AuthenticationException ex) { Console.Error.WriteLine("proxy: " + ex.Message); }
            }
        }

        private void Isle(Stream akis, string[] basliklar, string host)
        {
            string[] satir = basliklar[0].Split(' ');
            var istek = new Istek { Yontem = satir[0], Yol = satir[1], Host = host };
            for (int i = 1; i < basliklar.Length; i++)
            {
                int k = basliklar[i].IndexOf(':');
                if (k > 0) istek.Basliklar[basliklar[i].Substring(0, k).Trim()] = basliklar[i].Substring(k + 1).Trim();
            }
            if (istek.Basliklar.TryGetValue("Expect", out var beklenti) && beklenti.Equals("100-continue", StringComparison.OrdinalIgnoreCase))
                Yaz(akis, "HTTP/1.1 100 Continue\r\n\r\n");
            istek.Govde = Encoding.UTF8.GetString(GovdeOku(akis, istek.Basliklar));

            Yanit yanit;
            try
            {
                yanit = Isleyiciler.TryGetValue(istek.Host, out var isleyici)
                    ? isleyici(istek)
                    : Yanit.Metin("no handler for " + istek.Host, "text/plain", 404);
            }
            catch (Exception ex)
            {
                yanit = Yanit.Metin(ex.ToString(), "text/plain", 500);
            }
            Console.WriteLine($"proxy: {istek.Yontem} {istek.Host}{istek.Yol} -> {yanit.Durum}");
            // Every status other than 200 gets the reason phrase Error here, rather than its
            // standard phrase such as Not Found for 404.
            var sb = new StringBuilder("HTTP/1.1 " + yanit.Durum + " " + (yanit.Durum == 200 ? "OK" : "Error") + "\r\n");
            sb.Append("Content-Type: " + yanit.Tur + "\r\nContent-Length: " + yanit.Govde.Length + "\r\n");
            sb.Append("\r\n");
            Yaz(akis, sb.ToString());
            akis.Write(yanit.Govde, 0, yanit.Govde.Length);
            akis.Flush();
        }

        private static byte[] GovdeOku(Stream akis, Dictionary<string, string> basliklar)
        {
            var govde = new MemoryStream();
            // A body is read only by Content-Length; a request sent with chunked transfer encoding
            // has no body read here, though HTTP/1.1 servers must accept chunked bodies, so its
            // chunks would be read as the next request's headers.
            if (basliklar.TryGetValue("Content-Length", out var cl))
                Oku(akis, govde, int.Parse(cl));
            return govde.ToArray();
        }

        private static void Oku(Stream akis, MemoryStream hedef, int boy)
        {
            var tampon = new byte[boy];
            int okunan = 0;
            while (okunan < boy)
            {
                int n = akis.Read(tampon, okunan, boy - okunan);
                if (n <= 0) throw new IOException("connection closed");
                okunan += n;
            }
            hedef.Write(tampon, 0, boy);
        }

        /// <summary>Reads the request line and headers; null when the connection is closed.</summary>
        private static string[] BaslikOku(Stream akis)
        {
            var satirlar = new List<string>();
            string satir;
            while ((satir = SatirOku(akis)) != null && satir.Length > 0) satirlar.Add(satir);
            return satirlar.Count == 0 ? null : satirlar.ToArray();
        }

        private static string SatirOku(Stream akis)
        {
            var sb = new StringBuilder();
            int b;
            while ((b = akis.ReadByte()) >= 0)
            {
                if (b == '\n') return sb.ToString().TrimEnd('\r');
                sb.Append((char)b);
            }
            return sb.Length > 0 ? sb.ToString() : null;
        }

        private static void Yaz(Stream akis, string metin)
        {
            var b = Encoding.ASCII.GetBytes(metin);
            akis.Write(b, 0, b.Length);
        }

        private X509Certificate2 Sertifika(string host)
        {
            lock (sertifikalar)
            {
                if (!sertifikalar.TryGetValue(host, out var c))
                {
                    var anahtar = AnahtarUret();
                    var bc = SertifikaUret(host, ca, anahtar.Public, caAnahtar);
                    var depo = new Pkcs12StoreBuilder().Build();
                    depo.SetKeyEntry(host, new AsymmetricKeyEntry(anahtar.Private), new[] { new X509CertificateEntry(bc) });
                    var ms = new MemoryStream();
                    depo.Save(ms, "stub".ToCharArray(), Rastgele);
                    sertifikalar[host] = c = new X509Certificate2(ms.ToArray(), "stub");
                }
                return c;
            }
        }

        private static AsymmetricCipherKeyPair AnahtarUret()
        {
            var g = new RsaKeyPairGenerator();
            g.Init(new KeyGenerationParameters(Rastgele, 2048));
            return g.GenerateKeyPair();
        }

        /// <summary>A CA certificate when issuer is null, else a server certificate for the host signed by it.</summary>
        private static BcCertificate SertifikaUret(string ad, BcCertificate issuer, AsymmetricKeyParameter acik, AsymmetricKeyParameter imzalayan)
        {
            var g = new Org.BouncyCastle.X509.X509V3CertificateGenerator();
            g.SetSerialNumber(new BigInteger(64, Rastgele).Add(BigInteger.One));
            g.SetSubjectDN(new X509Name("CN=" + ad));
            g.SetIssuerDN(issuer == null ? new X509Name("CN=" + ad) : issuer.SubjectDN);
            g.SetNotBefore(DateTime.UtcNow.AddDays(-1));
            g.SetNotAfter(DateTime.UtcNow.AddYears(issuer == null ? 20 : 2));
            g.SetPublicKey(acik);
            if (issuer == null)
            {
                g.AddExtension(X509Extensions.BasicConstraints, true, new BasicConstraints(true));
                g.AddExtension(X509Extensions.KeyUsage, true, new KeyUsage(KeyUsage.KeyCertSign | KeyUsage.CrlSign));
            }
            else
            {
                g.AddExtension(X509Extensions.SubjectAlternativeName, false, new GeneralNames(new GeneralName(GeneralName.DnsName, ad)));
                g.AddExtension(X509Extensions.ExtendedKeyUsage, false, new ExtendedKeyUsage(KeyPurposeID.id_kp_serverAuth));
            }
            return g.Generate(new Asn1SignatureFactory("SHA256WITHRSA", imzalayan, Rastgele));
        }
    }
}
