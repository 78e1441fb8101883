/*
 * Builds an encrypted token string from a session ID, a fresh lowercase GUID, a value derived from
 * both, and a caller-supplied guid, and passes the serialized token to PasswordEncryptor.Encrypt;
 * Value5 is left unset.
 */
using System;
using System.Security.Cryptography;
using System.Text;

namespace SCCMWebService.Token
{
    public class WebServiceToken
    {
        public string Value1 { get; set; }
        public string Value2 { get; set; }
        public string Value3 { get; set; }
        public string Value4 { get; set; }
        public string Value5 { get; set; }

        private WebServiceToken() { }

        public static string Create(string sessionID, string guid)
        {
            WebServiceToken token = new WebServiceToken();
            token.Value1 = sessionID;
            token.Value2 = Guid.NewGuid().ToString().ToLower();
            token.Value3 = Get(token.Value1, token.Value2);
            token.Value4 = guid;

            return PasswordEncryptor.Encrypt(token.Serialize());
        }

        private static string Get(string value1, string value2)
        {
            // The MD5 hash of the session ID is formatted as a 36-character GUID string and XORed
            // character by character with the new GUID string; each result becomes two hex digits,
            // so the output has 72 characters and hyphen positions give 00.
            string value1HashString = new Guid(new MD5CryptoServiceProvider().ComputeHash(Encoding.UTF8.GetBytes(value1))).ToString().ToLower();
            string result = string.Empty;

            for (int i = 0; i < value1HashString.Length; i++)
            {
                int value1Char = Convert.ToChar(value1HashString.Substring(i, 1));
                int value2Char = Convert.ToChar(value2.Substring(i, 1));
                result += (value1Char ^ value2Char).ToString("x2").ToLower();
            }

            return result;
        }
    }
}
