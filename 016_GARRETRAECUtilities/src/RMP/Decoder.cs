using System;
using System.Globalization;
using System.Linq;
using System.Reflection;
using System.Xml.Linq;

using GARRETRA.EC.Utilities.RMP.Metadata;

namespace GARRETRA.EC.Utilities.RMP
{
    /// <summary>
    /// Reads the values that <see cref="Encoder"/> writes.
    /// </summary>
    public static class Decoder
    {
        /// <summary>
        /// Reads a value.
        /// </summary>
        /// <param name="type">Type of the value.</param>
        /// <param name="element">The element holding it; null gives null.</param>
        /// <param name="session">Session whose cache resolves references to [Transferable] objects.</param>
        /// <param name="useElementType">True to read each value as the type its <c>type</c> attribute
        /// names; false reads it as <paramref name="type"/>, except where that is object, abstract or
        /// an interface.</param>
        /// <returns>The value.</returns>
        /// <exception cref="InvalidOperationException">A reference is read without a session, or names no cached object.</exception>
        public static object GetObject(Type type, XElement element, ISession session, bool useElementType)
        {
            if (element == null || (bool?)element.Attribute("null") == true)
                return null;

            XAttribute typeName = element.Attribute("type");
            if (typeName != null && (useElementType || type == typeof(object) || type.IsAbstract || type.IsInterface))
                type = TypeMetadata.Resolve(typeName.Value);

            XAttribute reference = element.Attribute("ref");
            if (reference != null)
            {
                object cached = session == null ? null : session.GetCachedObject(reference.Value);
                if (cached == null)
                    throw new InvalidOperationException("No object cached in the session under " + reference.Value);
                return cached;
            }

            if (typeof(Message).IsAssignableFrom(type))
                return new Message(element.DescendantsAndSelf("Message").First());
            if (type == typeof(object))
                return element.Value;
            if (Encoder.IsSimple(type))
                return Parse(type, element.Value);

            if (type.IsArray)
            {
                Type itemType = type.GetElementType();
                object[] items = element.Elements("Item").Select(x => GetObject(itemType, x, session, useElementType)).ToArray();
                Array array = Array.CreateInstance(itemType, items.Length);
                Array.Copy(items, array, items.Length);
                return array;
            }

            object value = Activator.CreateInstance(type, true);
            foreach (PropertyInfo p in TypeMetadata.MembersOf(type))
            {
                XElement member = element.Element(p.Name);
                if (member != null && p.GetSetMethod(true) != null)
                    p.SetValue(value, GetObject(p.PropertyType, member, session, useElementType), null);
            }
            return value;
        }

        private static object Parse(Type type, string text)
        {
            if (type == typeof(string))
                return text;
            if (type.IsEnum)
                return Enum.Parse(type, text);
            if (type == typeof(DateTime))
                return DateTime.Parse(text, CultureInfo.InvariantCulture, DateTimeStyles.RoundtripKind);
            if (type == typeof(TimeSpan))
                return TimeSpan.Parse(text, CultureInfo.InvariantCulture);
            if (type == typeof(Guid))
                return new Guid(text);
            return System.Convert.ChangeType(text, type, CultureInfo.InvariantCulture);
        }
    }
}
