using System;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Security.Cryptography;
using System.Text;
using System.Text.RegularExpressions;
using System.Web;

using GARRETRA.EC.Utilities.PathServices;

namespace GARRETRA.EC.Utilities
{
    /// <summary>
    /// Common services of the execution context: the current session, class loading, keys,
    /// folders and XML text escaping.
    /// </summary>
    public static class Util
    {
        private const string c_SystemFolderName = "system";
        private const string c_KeyLetters = "abcdefghijklmnopqrstuvwxyz";
        private const string c_KeyDigits = "0123456789";

        private static readonly string s_SessionKey = typeof(ISession).FullName;
        private static readonly RandomNumberGenerator s_Random = RandomNumberGenerator.Create();
        private static readonly Regex s_EntityRegex = new Regex(@"&(lt|gt|quot|apos|amp|#[0-9]+|#x[0-9a-fA-F]+);", RegexOptions.Compiled | RegexOptions.CultureInvariant);

        private static ISession s_Session;

        /// <summary>
        /// The session of a call that runs on a worker thread for an asynchronous object.
        /// </summary>
        [ThreadStatic]
        private static ISession t_CallSession;

        /// <summary>
        /// Gets or sets the session of the current caller.
        /// </summary>
        /// <remarks>
        /// Inside a web request the session is kept in the ASP.NET session state under the full
        /// name of <see cref="ISession"/>, so each user sees its own; elsewhere there is one
        /// session for the process. A call run asynchronously sees the session of the thread
        /// that started it.
        /// </remarks>
        public static ISession CurrentSession
        {
            get
            {
                if (t_CallSession != null)
                    return t_CallSession;

                HttpContext context = HttpContext.Current;
                if (context != null && context.Session != null)
                {
                    ISession session = context.Session[s_SessionKey] as ISession;
                    if (session != null)
                        return session;
                }

                return s_Session;
            }
            set
            {
                HttpContext context = HttpContext.Current;
                if (context != null && context.Session != null)
                    context.Session[s_SessionKey] = value;
                else
                    s_Session = value;
            }
        }

        /// <summary>
        /// Gets or sets the session seen by the current thread; null returns it to the caller's default.
        /// </summary>
        public static ISession CallSession
        {
            get { return t_CallSession; }
            set { t_CallSession = value; }
        }

        /// <summary>
        /// Folder of the system files (templates, maps, shared state) under the program's root.
        /// </summary>
        public static string SystemFolder
        {
            get { return Path.Combine(AppPaths.RootFolder, c_SystemFolderName); }
        }

        /// <summary>
        /// Loads a class from an assembly given by its short name.
        /// </summary>
        /// <param name="assemblyName">Short name of the assembly, such as "Task".</param>
        /// <param name="className">Full class name, or a simple name to be looked up in <paramref name="nameSpace"/>.</param>
        /// <param name="nameSpace">Namespace prefixed to a class name that has none.</param>
        /// <returns>The loaded type.</returns>
        /// <exception cref="FileNotFoundException">The assembly cannot be found.</exception>
        /// <exception cref="TypeLoadException">The assembly holds no such class.</exception>
        public static Type ClassLoader(string assemblyName, string className, string nameSpace = null)
        {
            Assembly assembly = AppDomain.CurrentDomain.GetAssemblies()
                .FirstOrDefault(a => String.Equals(a.GetName().Name, assemblyName, StringComparison.OrdinalIgnoreCase))
                ?? Assembly.Load(assemblyName);

            string fullName = (className.IndexOf('.') < 0 && !String.IsNullOrEmpty(nameSpace))
                ? nameSpace + "." + className
                : className;

            return assembly.GetType(fullName, true);
        }

        /// <summary>
        /// Creates a random key.
        /// </summary>
        /// <param name="length">Number of characters.</param>
        /// <param name="alphaNumeric">True for lowercase letters and digits, false for letters only.</param>
        public static string GetUniqueKey(int length, bool alphaNumeric)
        {
            string characters = alphaNumeric ? c_KeyLetters + c_KeyDigits : c_KeyLetters;
            byte[] bytes = new byte[length];
            lock (s_Random)
            {
                s_Random.GetBytes(bytes);
            }

            var key = new StringBuilder(length);
            foreach (byte b in bytes)
                key.Append(characters[b % characters.Length]);
            return key.ToString();
        }

        /// <summary>
        /// Escapes the markup characters of a text, so XML can travel as the text of an element.
        /// </summary>
        public static string EscapeXML(string text)
        {
            if (text == null)
                return null;

            var escaped = new StringBuilder(text.Length + 16);
            foreach (char c in text)
            {
                switch (c)
                {
                    case '&': escaped.Append("&amp;"); break;
                    case '<': escaped.Append("&lt;"); break;
                    case '>': escaped.Append("&gt;"); break;
                    case '"': escaped.Append("&quot;"); break;
                    case '\'': escaped.Append("&apos;"); break;
                    default: escaped.Append(c); break;
                }
            }
            return escaped.ToString();
        }

        /// <summary>
        /// Reverses <see cref="EscapeXML"/>: replaces the entity references of a text by their characters.
        /// </summary>
        public static string UnescapeXML(string text)
        {
            if (text == null)
                return null;

            return s_EntityRegex.Replace(text, m =>
            {
                string entity = m.Groups[1].Value;
                switch (entity)
                {
                    case "lt": return "<";
                    case "gt": return ">";
                    case "quot": return "\"";
                    case "apos": return "'";
                    case "amp": return "&";
                }
                int code = entity.StartsWith("#x", StringComparison.Ordinal)
                    ? int.Parse(entity.Substring(2), NumberStyles.HexNumber, CultureInfo.InvariantCulture)
                    : int.Parse(entity.Substring(1), CultureInfo.InvariantCulture);
                return Char.ConvertFromUtf32(code);
            });
        }

        /// <summary>
        /// Tells whether a value equals one of the given values.
        /// </summary>
        public static bool IsOneOf<T>(T value, params T[] values)
        {
            return values != null && values.Contains(value);
        }
    }
}
