/*
 * Returns the shared formatter factory by calling the parameterless static_getSharedInstance on a
 * type found by name at run time. A missing type or method, or a result that does not implement
 * IFormatterFactory, gives null.
 */
using SybeTix;
using System;
using System.Reflection;

namespace GTL_Managed_Windows_Interfaces
{
    public class FormatterFactory
    {
        public static IFormatterFactory GetSharedInstance()
        {
            Type t = ManagedObjectFactory.FindType("SybeTix.FormatterFactoryWrapper");
            if (t != null)
            {
                MethodInfo method = t.GetMethod("static_getSharedInstance", BindingFlags.Public | BindingFlags.Static, null, new Type[] {}, null);
                if (method != null)
                {
                    return method.Invoke(null, null) as IFormatterFactory;
                }
            }
            return null;
        }
    }
}
