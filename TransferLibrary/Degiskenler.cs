/*
 * Static proxy settings shared by the whole process, defaulting to false and empty strings.
 */
namespace TransferLibrary
{
    public class Degiskenler
    {
        public Degiskenler()
        {

        }

        public static bool isProxySifreKullan = false;
        public static string proxyKullaniciAdi = string.Empty;
        public static string proxySifre = string.Empty;
    }
}
