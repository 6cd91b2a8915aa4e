// Stand-in for the analytics server's shared interfaces library (GARRETRA.EC.ServerInterfaces):
// the exception, error codes, catalog interfaces and SecureString helpers that the data code calls.
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using System.Security;

namespace GARRETRA.EC.ServerInterfaces
{
    public enum eErrorCodes
    {
        DataReadError,
        META_PROVIDER_NOT_FOUND
    }

    public class SDSException : Exception
    {
        public SDSException(eErrorCodes code, string message) : base(message)
        {
            ErrorCode = code;
        }

        public SDSException(eErrorCodes code, Exception inner) : base(inner.Message, inner)
        {
            ErrorCode = code;
        }

        public eErrorCodes ErrorCode { get; private set; }
    }

    public interface IBase
    {
        string Name { get; }
    }

    public class Base : IBase
    {
        public string Name { get; set; }
    }

    public interface IColumn : IBase
    {
    }

    /// <summary>
    /// A collection keyed by name (ignoring case); a missing key gives null. It enumerates its
    /// values, so callers can Cast them.
    /// </summary>
    public interface IAsyncStringDictionary<T> : IEnumerable<T>
    {
        T this[string name] { get; }
        ICollection<T> Values { get; }
        int Count { get; }
    }

    public static class SecureStringExtensionMethods
    {
        public static SecureString ToSecureString(this string value)
        {
            if (value == null)
                return null;
            var secure = new SecureString();
            foreach (char c in value)
                secure.AppendChar(c);
            secure.MakeReadOnly();
            return secure;
        }

        public static string ToManagedString(this SecureString value)
        {
            if (value == null)
                return null;
            IntPtr ptr = Marshal.SecureStringToGlobalAllocUnicode(value);
            try
            {
                return Marshal.PtrToStringUni(ptr);
            }
            finally
            {
                Marshal.ZeroFreeGlobalAllocUnicode(ptr);
            }
        }

        public static bool IsNullOrEmpty(this SecureString value)
        {
            return value == null || value.Length == 0;
        }
    }
}
