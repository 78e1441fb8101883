// Stand-in for FuncLib (FLibCMD), written for this project: command line switches of the
// AppConfigEditor program ("webservice", "component=...", "instance=...").
using System;

namespace FuncLib
{
    /// <summary>
    /// Reads switches from command line arguments. A switch may start with '/', '-' or "--" and
    /// its name is matched ignoring case: "/webservice", "-component=Name", "instance=Default".
    /// </summary>
    public static class FLibCMD
    {
        /// <summary>
        /// True when an argument names the key. With hasValue the argument must have the form
        /// key=value; without it the argument must be the key alone.
        /// </summary>
        public static bool CheckForCommandLineKey(string[] args, string key, bool hasValue)
        {
            foreach (string arg in args ?? new string[0])
            {
                string name = StripPrefix(arg);
                if (hasValue)
                {
                    int separator = name.IndexOf('=');
                    if (separator > 0 && string.Equals(name.Substring(0, separator), key, StringComparison.OrdinalIgnoreCase))
                        return true;
                }
                else if (string.Equals(name, key, StringComparison.OrdinalIgnoreCase))
                {
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// The text after '=' of the first key=value argument for the key, or null when there is
        /// none. Quotes around the value are removed.
        /// </summary>
        public static string GetCommandLineValue(string[] args, string key)
        {
            foreach (string arg in args ?? new string[0])
            {
                string name = StripPrefix(arg);
                int separator = name.IndexOf('=');
                if (separator > 0 && string.Equals(name.Substring(0, separator), key, StringComparison.OrdinalIgnoreCase))
                    return name.Substring(separator + 1).Trim('"');
            }
            return null;
        }

        private static string StripPrefix(string arg)
        {
            return (arg ?? string.Empty).Trim().TrimStart('/', '-');
        }
    }
}
