// Stand-in for FuncLib (FLibConverter), written for this project: ActionPanel.Model's DataAccess turns the
// debug password into a SecureString.
using System.Security;

namespace FuncLib
{
    public static class FLibConverter
    {
        /// <summary>
        /// Copies the text into a read-only SecureString; null gives an empty one.
        /// </summary>
        public static SecureString StringToSecureString(string value)
        {
            SecureString secure = new SecureString();
            foreach (char c in value ?? string.Empty)
                secure.AppendChar(c);
            secure.MakeReadOnly();
            return secure;
        }
    }
}
