using System;
using System.IO;
using System.Runtime.Serialization.Formatters.Binary;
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
    
        /// <summary>
        /// The object whose BinaryFormatter serialization, in base64, is the given text.
        /// </summary>
        public static object DesirializeObject(string text)
        {
            using (var stream = new MemoryStream(Convert.FromBase64String(text)))
            {
                return new BinaryFormatter().Deserialize(stream);
            }
        }
    }
}
