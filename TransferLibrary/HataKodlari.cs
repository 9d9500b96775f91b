/*
 * Returns String.Empty for every error code, since the single branch for 1 also assigns an empty
 * string.
 */
using System;

namespace TransferLibrary
{
    public class HataKodlari
    {
        public static string hatalistesi(int hata)
        {
            string mesaj = String.Empty;

            if (hata == 1)
                mesaj = String.Empty;
                       

            return mesaj;
        }
    }
}
