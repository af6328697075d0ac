using System.Text.RegularExpressions;

namespace Common
{
    public static class Enums
    {
        public enum ColumnTextAlign
        {
            Right,
            Left,
            Center
        }

        /// <summary>
        /// The name that follows the first FROM of the query, as written there; an empty string
        /// when the query has no FROM.
        /// </summary>
        public static string ExtractTableNameFromQuery(string query)
        {
            Match match = Regex.Match(query, @"\bFROM\s+(\[[^\]]*\]|\S+)", RegexOptions.IgnoreCase);
            return match.Success ? match.Groups[1].Value : string.Empty;
        }
    }
}
