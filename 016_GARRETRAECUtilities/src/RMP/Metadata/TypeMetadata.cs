using System;
using System.Collections.Concurrent;
using System.Linq;
using System.Reflection;

namespace GARRETRA.EC.Utilities.RMP.Metadata
{
    /// <summary>
    /// What travels of a type: the name it is written under and the properties of its value.
    /// </summary>
    internal static class TypeMetadata
    {
        private static readonly ConcurrentDictionary<Type, PropertyInfo[]> s_Members = new ConcurrentDictionary<Type, PropertyInfo[]>();

        /// <summary>
        /// The full name of a type with the short name of its assembly, which <see cref="Resolve"/> reads back.
        /// </summary>
        internal static string NameOf(Type type)
        {
            return type.FullName + ", " + type.Assembly.GetName().Name;
        }

        /// <summary>
        /// Finds a type written by <see cref="NameOf"/>, also among the assemblies already loaded.
        /// </summary>
        /// <exception cref="TypeLoadException">No such type can be found.</exception>
        internal static Type Resolve(string name)
        {
            Type type = Type.GetType(name, false);
            if (type != null)
                return type;

            string fullName = name.Split(',')[0].Trim();
            type = AppDomain.CurrentDomain.GetAssemblies()
                .Select(a => a.GetType(fullName, false))
                .FirstOrDefault(t => t != null);
            if (type == null)
                throw new TypeLoadException("Type not found: " + name);
            return type;
        }

        /// <summary>
        /// The properties that carry a value: those marked [Callable] when the type has any,
        /// otherwise every public instance property that can be read and written.
        /// </summary>
        internal static PropertyInfo[] MembersOf(Type type)
        {
            return s_Members.GetOrAdd(type, t =>
            {
                var all = t.GetProperties(BindingFlags.Instance | BindingFlags.Public)
                    .Where(p => p.GetIndexParameters().Length == 0 && p.CanRead)
                    .ToArray();
                var callable = all.Where(p => p.IsDefined(typeof(CallableAttribute), true)).ToArray();
                return callable.Length > 0 ? callable : all.Where(p => p.GetSetMethod(true) != null).ToArray();
            });
        }
    }
}
