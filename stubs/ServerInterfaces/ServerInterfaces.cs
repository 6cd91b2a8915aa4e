// Stand-in for the analytics server's shared interfaces library (GARRETRA.EC.ServerInterfaces):
// the exception, error codes, catalog interfaces and SecureString helpers that the data code calls, and the
// provider interfaces, events and host lists of the directory (002).
using System;
using System.Collections.Generic;
using System.Linq;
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

    public interface IServer
    {
        string Name { get; }
    }

    public interface IProvider : IServer
    {
        bool IsConnected { get; }
    }

    public enum AuthType { Plugin, IWA, UserID }

    public enum eSecurityPackages { Negotiate, Kerberos, NTLM }

    public enum eTraceCmd { TRACE_OFF }

    public class ServerEventArgs : EventArgs
    {
        public ServerEventArgs(string name) { Name = name; }

        public string Name { get; private set; }
    }

    public class BusyChangedEventArgs : ServerEventArgs
    {
        public BusyChangedEventArgs(string name, bool isBusy) : base(name) { IsBusy = isBusy; }

        public bool IsBusy { get; private set; }
    }

    public class ProviderLostEventArgs : ServerEventArgs
    {
        public ProviderLostEventArgs(string name, bool restored, Exception restoreFailure) : base(name)
        {
            SuccessfullyRestored = restored;
            RestorationFailedException = restoreFailure;
        }

        public bool SuccessfullyRestored { get; private set; }
        public Exception RestorationFailedException { get; private set; }
    }

    public class TimedOutArgs : EventArgs
    {
    }

    public class HostPortPair
    {
        public HostPortPair(string host, int port) { Host = host; Port = port; }

        public HostPortPair(string host, string port) : this(host, int.Parse(port, System.Globalization.CultureInfo.InvariantCulture)) { }

        public string Host { get; private set; }
        public int Port { get; private set; }
    }

    /// <summary>
    /// Hosts and their ports, each also as a space-separated list. A host without a port of its own
    /// takes the last port given, else the metadata server's default port 8561.
    /// </summary>
    public class HostPortSet
    {
        public List<HostPortPair> Items { get; } = new List<HostPortPair>();

        public string Hosts => string.Join(" ", Items.Select(i => i.Host));

        public string Ports => string.Join(" ", Items.Select(i => i.Port));

        public void Populate(string hosts, string ports)
        {
            char[] blanks = { ' ', '\t', '\r', '\n' };
            string[] portList = (ports ?? "").Split(blanks, StringSplitOptions.RemoveEmptyEntries);
            Items.Clear();
            foreach (string host in hosts.Split(blanks, StringSplitOptions.RemoveEmptyEntries))
                Items.Add(portList.Length == 0 ? new HostPortPair(host, 8561) : new HostPortPair(host, portList[Math.Min(Items.Count, portList.Length - 1)]));
        }

        public void Populate(string hosts)
        {
            Populate(hosts, Ports);
        }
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
