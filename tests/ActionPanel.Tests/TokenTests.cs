using System;
using System.Reflection;
using System.Security.Cryptography;
using System.Text;
using System.Xml.Linq;
using SCCMWebService.Token;
using Xunit;

namespace ActionPanel.Tests
{
    public class TokenTests
    {
        private static string Decrypt(string crypted)
        {
            // PasswordEncryptor is internal, so it is reached by name through reflection. Renaming
            // the type or its Decrypt method breaks this test only when it runs.
            Type encryptor = typeof(WebServiceToken).Assembly.GetType("SCCMWebService.Token.PasswordEncryptor");
            return (string)encryptor.GetMethod("Decrypt", BindingFlags.NonPublic | BindingFlags.Static).Invoke(null, new object[] { crypted });
        }

        [Fact]
        public void Create_GivesEncryptedTokenWithSessionNewIdAndCheckValue()
        {
            string clientId = Guid.NewGuid().ToString();
            XElement token = XElement.Parse(Decrypt(WebServiceToken.Create("session-42", clientId)));

            Assert.Equal("session-42", (string)token.Element("Value1"));
            string newId = (string)token.Element("Value2");
            Assert.True(Guid.TryParse(newId, out _));
            Assert.Equal(clientId, (string)token.Element("Value4"));

            // Both strings are 36-character Guid texts, so the check value has 72 hex digits. For
            // example, '3' (0x33) XOR 'a' (0x61) gives "52".
            string hash = new Guid(MD5.Create().ComputeHash(Encoding.UTF8.GetBytes("session-42"))).ToString();
            StringBuilder expected = new StringBuilder();
            for (int i = 0; i < hash.Length; i++)
                expected.Append((hash[i] ^ newId[i]).ToString("x2"));
            Assert.Equal(expected.ToString(), (string)token.Element("Value3"));
        }

        [Fact]
        public void Create_WithoutSessionId_Throws()
        {
            // Any exception type passes, so the test does not fix which one Create throws.
            Assert.ThrowsAny<Exception>(() => WebServiceToken.Create(null, Guid.NewGuid().ToString()));
        }
    }
}
