/*
 * Durum.Log turns a numeric status code into a string, so callers can log a readable text in place
 * of the raw number. The method is static and keeps no state, so the empty constructor never needs
 * to be called first.
 */
namespace TransferLibrary
{
    using System;

    public class Durum
    {
        public Durum()
        {
        }

        /// <summary>
        /// Each supported code (0 to 7, 10 and 11) returns whatever bl.bcz gives back for that
        /// code's fixed integer constant; any other code, such as 8, 9, a negative value or 12,
        /// matches no case and returns String.Empty.
        /// </summary>
        public static string Log(int durum)
        {
            // Starting from String.Empty means an unmatched code yields an empty string, not null.
            string value = String.Empty;
            switch (durum)
            {
                case 0:
                    value = bl.bcz(-1304573619);
                    break;
                case 1:
                    value = bl.bcz(-1304573592);
                    break;
                case 2:
                    value = bl.bcz(-1304573669);
                    break;
                case 3:
                    value = bl.bcz(-1304573644);
                    break;
                case 4:
                    value = bl.bcz(-1304574215);
                    break;
                case 5:
                    value = bl.bcz(-1304574302);
                    break;
                case 6:
                    value = bl.bcz(-1304574379);
                    break;
                case 7:
                    value = bl.bcz(-1304574338);
                    break;
                case 10:
                    value = bl.bcz(-1304574433);
                    break;
                case 11:
                    value = bl.bcz(-1304574416);
                    break;
            }
            return value;
        }
    }
}
