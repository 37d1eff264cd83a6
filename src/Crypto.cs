using Microsoft.VisualBasic;

namespace Plugin_Covid
{
    internal static class Crypto
    {
        public static string EncryptText(string strText, string strPwd)
        {
            int i;
            int charCode;
            string EncryptText = null;

            strPwd = Strings.UCase(strPwd);

            if (Strings.Len(strPwd) > 0)
            {
                int lngLen = Strings.Len(strText);
                for (i = 1; i <= lngLen; i++)
                {
                    charCode = Strings.Asc(Strings.Mid(strText, i, 1));
                    charCode = charCode + Strings.Asc(Strings.Mid(strPwd, (i % Strings.Len(strPwd)) + 1, 1));
                    EncryptText = EncryptText + Strings.Chr(charCode & 255).ToString();
                }
            }
            else
            {
                EncryptText = strText;
            }

            return EncryptText;
        }

        public static string DecryptText(string strText, string strPwd)
        {
            int i;
            int charCode;
            string DecryptText = null;

            strPwd = Strings.UCase(strPwd);

            if (Strings.Len(strPwd) > 0)
            {
                int lngLen = Strings.Len(strText);
                for (i = 1; i <= lngLen; i++)
                {
                    charCode = Strings.Asc(Strings.Mid(strText, i, 1));
                    charCode = charCode - Strings.Asc(Strings.Mid(strPwd, (i % Strings.Len(strPwd)) + 1, 1));
                    DecryptText = DecryptText + Strings.Chr(charCode & 255).ToString();
                }
            }
            else
            {
                DecryptText = strText;
            }

            return DecryptText;
        }
    }
}
