using System;
using System.IO;
using System.Linq;
using System.Runtime.InteropServices;
using System.Security;

namespace weldeDor.Helpers
{
    public static class Extensions
    {
        /// <summary>Removes every character that is not allowed in a file name.</summary>
        public static string RemoveAllIllegalFilenameChars(this string fileName)
        {
            char[] invalidChars = Path.GetInvalidFileNameChars();
            return new string(fileName.Where(c => !invalidChars.Contains(c)).ToArray());
        }

        public static string ToInsecureString(this SecureString input)
        {
            IntPtr ptr = Marshal.SecureStringToBSTR(input);
            try
            {
                return Marshal.PtrToStringBSTR(ptr);
            }
            finally
            {
                Marshal.ZeroFreeBSTR(ptr);
            }
        }
    }
}
