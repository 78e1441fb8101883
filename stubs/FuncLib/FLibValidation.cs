// Stand-in for FuncLib (FLibValidation), written for this project: ActionPanel.GUI checks that an SQL answer
// (SELECT @@IDENTITY) is a whole number before converting it.
namespace FuncLib
{
    public static class FLibValidation
    {
        /// <summary>
        /// True when the text parses as an Int32 (surrounding white space and a sign allowed).
        /// </summary>
        public static bool IsInt(string value)
        {
            return int.TryParse(value, out _);
        }
    }
}
