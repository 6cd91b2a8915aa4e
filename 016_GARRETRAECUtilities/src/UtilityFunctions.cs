using System;
using System.Globalization;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;

namespace GARRETRA.EC.Utilities
{
    /// <summary>
    /// Helpers that turn names and texts into GARRETRA language code.
    /// </summary>
    public static class UtilityFunctions
    {
        private const int c_MaxNameLength = 32;
        private static readonly Regex s_ValidName = new Regex(@"^[A-Za-z_][A-Za-z0-9_]*$", RegexOptions.Compiled | RegexOptions.CultureInvariant);

        /// <summary>
        /// Returns a name as the code may write it: a valid name as it is, any other as a name
        /// literal <c>'name'n</c> with its quotes doubled.
        /// </summary>
        public static string GARRETRAValidLiteral(this string name)
        {
            if (name == null)
                return null;
            if (name.Length <= c_MaxNameLength && s_ValidName.IsMatch(name))
                return name;
            return QuoteString(name, '\'') + "n";
        }

        /// <summary>
        /// Encloses a text in double quotes, doubling the quotes inside it.
        /// </summary>
        public static string QuoteString(string text)
        {
            return QuoteString(text, '"');
        }

        /// <summary>
        /// Encloses a text in the given quote character, doubling that character inside it.
        /// </summary>
        public static string QuoteString(string text, char quote)
        {
            string q = quote.ToString();
            return q + (text ?? String.Empty).Replace(q, q + q) + q;
        }

        /// <summary>
        /// Makes a valid name from a text: characters other than letters, digits and '_' become
        /// '_', a leading digit gets a '_' before it, and the result is cut to the given length.
        /// </summary>
        public static string GetValidGARRETRAName(string text, int maxLength)
        {
            var name = new StringBuilder(text ?? String.Empty);
            for (int i = 0; i < name.Length; i++)
            {
                char c = name[i];
                if (!((c >= 'A' && c <= 'Z') || (c >= 'a' && c <= 'z') || (c >= '0' && c <= '9') || c == '_'))
                    name[i] = '_';
            }
            if (name.Length == 0 || Char.IsDigit(name[0]))
                name.Insert(0, '_');
            return name.Length > maxLength ? name.ToString(0, maxLength) : name.ToString();
        }

        /// <summary>
        /// A server version such as "9.04.01M5P09132017", read as up to six numbers
        /// (major, minor, revision, maintenance, patch, build).
        /// </summary>
        public class GARRETRAVersion
        {
            private readonly int[] m_Parts = new int[6];

            public GARRETRAVersion(string version)
            {
                var numbers = Regex.Matches(version ?? String.Empty, "[0-9]+").Cast<Match>().Take(m_Parts.Length).ToArray();
                for (int i = 0; i < numbers.Length; i++)
                {
                    int part;
                    m_Parts[i] = Int32.TryParse(numbers[i].Value, NumberStyles.None, CultureInfo.InvariantCulture, out part) ? part : Int32.MaxValue;
                }
            }

            /// <summary>
            /// Compares this version with the given one, part by part.
            /// </summary>
            /// <returns>Less than zero when this version is lower, zero when equal, more than zero when higher.</returns>
            public int Compare(int major, int minor, int revision, int maintenance, int patch, int build)
            {
                int[] other = { major, minor, revision, maintenance, patch, build };
                for (int i = 0; i < m_Parts.Length; i++)
                {
                    int c = m_Parts[i].CompareTo(other[i]);
                    if (c != 0)
                        return c;
                }
                return 0;
            }
        }
    }
}
