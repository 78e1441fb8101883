/*
 * Turns a SecureString into Base64 text with Windows DPAPI (ProtectedData) and back, mixing in a
 * shared entropy byte array that the static constructor sets and SetEntropyString can replace.
 * Encrypt reads the secure string out as UTF-16 bytes, protects them and Base64-encodes the
 * result. Decrypt reverses these steps. Decrypt only succeeds with the same entropy and scope that
 * Encrypt used.
 */
using System;
using System.Security;
using System.Security.Cryptography;
using System.Text;
using System.Runtime.InteropServices;

namespace ActionPanel.Common
{
    public static class PasswordEncryptor
    {
        /// <summary>
        /// UTF-16 bytes of the entropy string, shared by every Encrypt and Decrypt call.
        /// </summary>
        private static byte[] m_entropy;

        static PasswordEncryptor()
        {
            SetEntropyString("ENTROPY_PLACEHOLDER");
        }

        public static void SetEntropyString(string entropyString)
        {
            m_entropy = Encoding.Unicode.GetBytes(entropyString);
        }

        public static string Encrypt(SecureString input, DataProtectionScope scope = DataProtectionScope.CurrentUser)
        {
            return Convert.ToBase64String(
                ProtectedData.Protect(
                    Encoding.Unicode.GetBytes(input.ToInsecureString()),
                    m_entropy,
                    scope));
        }

        public static SecureString Decrypt(string encryptedData, DataProtectionScope scope = DataProtectionScope.CurrentUser)
        {
            try
            {
                byte[] decryptedData = ProtectedData.Unprotect(
                    Convert.FromBase64String(encryptedData),
                    m_entropy,
                    scope);
                return Encoding.Unicode.GetString(decryptedData).ToSecureString();
            }
            catch
            {
                // Any failure, such as invalid Base64 or a different entropy or scope, yields an
                // empty SecureString rather than an exception.
                return new SecureString();
            }
        }

        public static SecureString ToSecureString(this string input)
        {
            SecureString secure = new SecureString();
            foreach (char c in input)
            {
                secure.AppendChar(c);
            }

            // Made read-only so the returned value can't be changed later.
            secure.MakeReadOnly();
            return secure;
        }

        public static string ToInsecureString(this SecureString input)
        {
            string returnValue = string.Empty;
            IntPtr ptr = Marshal.SecureStringToBSTR(input);
            try
            {
                returnValue = Marshal.PtrToStringBSTR(ptr);
            }
            finally
            {
                // Zeroes the unmanaged BSTR copy before freeing it, even when the conversion
                // throws.
                Marshal.ZeroFreeBSTR(ptr);
            }
            return returnValue;
        }
    }
}
