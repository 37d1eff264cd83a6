/*
 * Reversibly scrambles text by adding to each character code a character code of the uppercased
 * password, wrapped to 0–255. DecryptText subtracts exactly what EncryptText adds, so both need
 * the same password, though its letter case does not matter.
 */
using Microsoft.VisualBasic;

namespace Plugin_Covid
{
    internal static class Crypto
    {
        public static string EncryptText(string strText, string strPwd)
        {
            int i;
            int charCode;
            string result = null;

            strPwd = Strings.UCase(strPwd);

            if (Strings.Len(strPwd) > 0)
            {
                // For empty text the loop never runs and null is returned, not an empty string.
                int lngLen = Strings.Len(strText);
                for (i = 1; i <= lngLen; i++)
                {
                    charCode = Strings.Asc(Strings.Mid(strText, i, 1));
                    // Key positions run one ahead: with password "AB", character 1 uses 'B' and
                    // character 2 uses 'A', since (i % 2) + 1 gives 2, then 1.
                    charCode = charCode + Strings.Asc(Strings.Mid(strPwd, (i % Strings.Len(strPwd)) + 1, 1));
                    result = result + Strings.Chr(charCode & 255);
                }
            }
            else
            {
                // An empty password returns the text unchanged.
                result = strText;
            }

            return result;
        }

        public static string DecryptText(string strText, string strPwd)
        {
            int i;
            int charCode;
            string result = null;

            strPwd = Strings.UCase(strPwd);

            if (Strings.Len(strPwd) > 0)
            {
                int lngLen = Strings.Len(strText);
                for (i = 1; i <= lngLen; i++)
                {
                    charCode = Strings.Asc(Strings.Mid(strText, i, 1));
                    charCode = charCode - Strings.Asc(Strings.Mid(strPwd, (i % Strings.Len(strPwd)) + 1, 1));
                    // Masking undoes wraparound: 200 plus 'B' (66) encrypted to 266 & 255 = 10,
                    // and 10 - 66 = -56, & 255 gives back 200.
                    result = result + Strings.Chr(charCode & 255);
                }
            }
            else
            {
                result = strText;
            }

            return result;
        }
    }
}
