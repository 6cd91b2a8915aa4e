/*
 * Forwards three condition-description queries to static methods of a type found by name at run
 * time, so callers compile without referencing that type. Each wrapper resolves the type through
 * ManagedObjectFactory.FindType and picks the public static overload whose parameter types match
 * exactly. It then invokes that overload with its own arguments. A missing type or method yields
 * null rather than an exception, so callers must handle a null result.
 */
using NorveTor;
using System;
using System.Collections.Generic;
using System.Reflection;

namespace GTL_Managed_Windows_Interfaces
{
    public class ConditionsUtilsWrapper
    {
        /// <summary>
        /// All three wrappers pass this full type name to FindType, so if the name stops matching,
        /// each wrapper falls through to its null return.
        /// </summary>
        private const string ConditionsUtilsClassName = "NorveTor.ConditionsUtilsWrapper";

        /// <summary>
        /// Wrapper for static method in Conditions Utils
        /// </summary>
        public static string GetExpressionDescription(ISASReport report, string visualElementName, string alertableStateName, string clauseName)
        {
            Type t = ManagedObjectFactory.FindType(ConditionsUtilsClassName);
            if (t != null)
            {
                // The exact parameter types choose the string-based overload of
                // static_getExpressionDescription, not the one taking visual element, condition
                // reference and entry objects.
                MethodInfo method = t.GetMethod("static_getExpressionDescription", BindingFlags.Public | BindingFlags.Static, null, new Type[] { typeof(ISASReport), typeof(string), typeof(string), typeof(string) }, null);
                if (method != null)
                {
                    // An exception thrown inside the target arrives wrapped in
                    // TargetInvocationException, and a non-string result becomes null through the
                    // as cast.
                    return method.Invoke(null, new object[] { report, visualElementName, alertableStateName, clauseName }) as string;
                }
            }
            return null;
        }

        /// <summary>
        /// Wrapper for static method in Conditions Utils
        /// </summary>
        public static string GetExpressionDescription(ISASReport report, IVisualElement visualElement, IConditionReference conditionReference, IIfExpressionEntry ifEntry)
        {
            Type t = ManagedObjectFactory.FindType(ConditionsUtilsClassName);
            if (t != null)
            {
                MethodInfo method = t.GetMethod("static_getExpressionDescription", BindingFlags.Public | BindingFlags.Static, null, new Type[] { typeof(ISASReport), typeof(IVisualElement), typeof(IConditionReference), typeof(IIfExpressionEntry) }, null);
                if (method != null)
                {
                    return method.Invoke(null, new object[] { report, visualElement, conditionReference, ifEntry }) as string;
                }
            }
            return null;
        }

        /// <summary>
        /// Wrapper for static method in Conditions Utils.
        /// </summary>
        public static List<string> GetConditionScopeDescriptions(ISASReport report, IVisualElement visualElement, IConditionReference conditionReference)
        {
            Type t = ManagedObjectFactory.FindType(ConditionsUtilsClassName);
            if (t != null)
            {
                MethodInfo method = t.GetMethod("static_getConditionScopeDescriptions", BindingFlags.Public | BindingFlags.Static, null, new Type[] { typeof(ISASReport), typeof(IVisualElement), typeof(IConditionReference) }, null);
                if (method != null)
                {
                    // The as cast turns a result of any type other than List<string> into null,
                    // the same value the not-found path returns.
                    return method.Invoke(null, new object[] { report, visualElement, conditionReference }) as List<string>;
                }
            }
            return null;
        }
    }
}
