using System;

namespace GARRETRA.EC.Utilities.RMP
{
    /// <summary>
    /// Marks a method or property that a remote client may call; on a remotable class, the
    /// properties so marked are the ones that travel with its value.
    /// </summary>
    [AttributeUsage(AttributeTargets.Method | AttributeTargets.Property, Inherited = true)]
    public sealed class CallableAttribute : Attribute
    {
    }

    /// <summary>
    /// Marks a class or enum that travels by value between server and client.
    /// </summary>
    [AttributeUsage(AttributeTargets.Class | AttributeTargets.Enum | AttributeTargets.Struct, Inherited = false)]
    public sealed class RemotableAttribute : Attribute
    {
    }

    /// <summary>
    /// Marks a service object that travels by reference: the client gets the key under which
    /// the session caches it.
    /// </summary>
    [AttributeUsage(AttributeTargets.Class, Inherited = false)]
    public sealed class TransferableAttribute : Attribute
    {
    }

    /// <summary>
    /// Marks a remote object that lives as long as its session, not only for one call.
    /// </summary>
    [AttributeUsage(AttributeTargets.Class, Inherited = false)]
    public sealed class DurableAttribute : Attribute
    {
    }
}
