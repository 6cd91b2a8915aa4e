using System;
using System.Collections;
using System.Globalization;
using System.Reflection;
using System.Xml.Linq;

using GARRETRA.EC.Utilities.RMP.Metadata;

namespace GARRETRA.EC.Utilities.RMP
{
    /// <summary>
    /// Writes values as the XML that travels between server and client; <see cref="Decoder"/>
    /// reads it back.
    /// </summary>
    /// <remarks>
    /// A value is an element of the given name: simple values (numbers, text, enums, dates,
    /// spans, GUIDs) as its text; a <see cref="Message"/> as its own element inside; a
    /// [Transferable] object as a reference (<c>ref</c>) to the key its session caches it under;
    /// a list as <c>Item</c> elements; any other object as one element per property. A null
    /// value has <c>null="true"</c>.
    /// </remarks>
    public static class Encoder
    {
        /// <summary>
        /// Writes a value.
        /// </summary>
        /// <param name="value">The value.</param>
        /// <param name="typed">True to write the type of each value in a <c>type</c> attribute.</param>
        /// <param name="recurse">True to write the members of objects and lists; false writes their text.</param>
        /// <param name="rootName">Name of the element.</param>
        /// <returns>The element as a string.</returns>
        public static string Convert(object value, bool typed, bool recurse, string rootName)
        {
            return ToElement(value, typed, recurse, rootName).ToString(SaveOptions.DisableFormatting);
        }

        private static XElement ToElement(object value, bool typed, bool recurse, string name)
        {
            var xe = new XElement(name);
            if (value == null)
            {
                xe.Add(new XAttribute("null", true));
                return xe;
            }

            Type type = value.GetType();
            if (typed)
                xe.Add(new XAttribute("type", TypeMetadata.NameOf(type)));

            if (IsSimple(type))
                xe.Value = Format(value);
            else if (value is Message)
                xe.Add(((Message)value).ToXML());
            else if (type.IsDefined(typeof(TransferableAttribute), false))
                xe.Add(new XAttribute("ref", type.FullName));
            else if (!recurse)
                xe.Value = value.ToString();
            else if (value is IEnumerable)
            {
                foreach (object item in (IEnumerable)value)
                    xe.Add(ToElement(item, typed, recurse, "Item"));
            }
            else
            {
                foreach (PropertyInfo p in TypeMetadata.MembersOf(type))
                    xe.Add(ToElement(p.GetValue(value, null), typed, recurse, p.Name));
            }
            return xe;
        }

        internal static bool IsSimple(Type type)
        {
            return type.IsPrimitive || type.IsEnum || type == typeof(string) || type == typeof(decimal) ||
                type == typeof(DateTime) || type == typeof(TimeSpan) || type == typeof(Guid);
        }

        private static string Format(object value)
        {
            if (value is DateTime)
                return ((DateTime)value).ToString("o", CultureInfo.InvariantCulture);
            if (value is TimeSpan)
                return ((TimeSpan)value).ToString("c", CultureInfo.InvariantCulture);
            IFormattable formattable = value as IFormattable;
            return formattable != null && !(value is Enum) ? formattable.ToString(null, CultureInfo.InvariantCulture) : value.ToString();
        }
    }
}
