global using ManagedObject = System.Object;
using System;
using System.IO;
using System.Reflection;

namespace GTL_Managed_Windows_Interfaces
{
    /// <summary>
    /// Finds the engine's implementation types by full name at run time, creates them and calls their
    /// static methods, so that the contracts need no compile-time reference to the implementing assembly.
    /// A missing type, constructor or method gives null; exceptions of the target arrive wrapped in
    /// TargetInvocationException.
    /// </summary>
    public static class ManagedObjectFactory
    {
        /// <summary>
        /// The assembly that holds the wrappers; it is loaded by this name when no loaded assembly has the type.
        /// </summary>
        private const string ImplementingAssemblyName = "SybeTix";

        public static Type FindType(string typeName)
        {
            foreach (Assembly assembly in AppDomain.CurrentDomain.GetAssemblies())
            {
                Type type = assembly.GetType(typeName, false);
                if (type != null)
                    return type;
            }
            try
            {
                return Assembly.Load(ImplementingAssemblyName).GetType(typeName, false);
            }
            catch (IOException)
            {
                // The implementing assembly is not there.
                return null;
            }
        }

        public static ManagedObject Create(string typeName)
        {
            return Create(typeName, Type.EmptyTypes);
        }

        /// <summary>
        /// The exact parameter types pick the public constructor; null types mean none.
        /// </summary>
        public static ManagedObject Create(string typeName, Type[] parameterTypes, params object[] args)
        {
            Type type = FindType(typeName);
            ConstructorInfo constructor = type == null ? null : type.GetConstructor(parameterTypes ?? Type.EmptyTypes);
            return constructor == null ? null : constructor.Invoke(args ?? new object[0]);
        }

        public static object CallStaticMethod(string typeName, string methodName)
        {
            return CallStaticMethod(typeName, methodName, Type.EmptyTypes);
        }

        /// <summary>
        /// The exact parameter types pick the public static method; null types mean none.
        /// </summary>
        public static object CallStaticMethod(string typeName, string methodName, Type[] parameterTypes, params object[] args)
        {
            Type type = FindType(typeName);
            MethodInfo method = type == null ? null : type.GetMethod(methodName, BindingFlags.Public | BindingFlags.Static, null, parameterTypes ?? Type.EmptyTypes, null);
            return method == null ? null : method.Invoke(null, args);
        }
    }
}
