using System;
using System.Runtime.ExceptionServices;

namespace SybeTix;

/// <summary>
/// Holds a handle to a native network timings object, which cleanup releases once. It also offers
/// two static calls that ask whether timings exist and clear them, with no instance needed.
/// </summary>
public class NetworkTimingsWrapper : INetworkTimings
{
	protected NetworkTimingsHandle m_PortableObject;

	public NetworkTimingsHandle getWrappedClass()
	{
		return m_PortableObject;
	}

	public virtual unsafe void cleanup()
	{
		NetworkTimingsHandle obj = m_PortableObject;
		if (obj != null)
		{
			Module1.ReleaseNetworkTimings(obj.op_PointerDereference());
			m_PortableObject = null;
		}
		// Keeps this wrapper reachable until the release call has finished.
		GC.KeepAlive(this);
	}

	protected NetworkTimingsWrapper()
	{
	}

	[HandleProcessCorruptedStateExceptions]
	[return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)]
	public static bool hasTimings()
	{
		try
		{
			bool val = Module1.HasTimings();
			return val;
		}
		catch (Exception ex)
		{
			throw ex;
		}
	}

	[HandleProcessCorruptedStateExceptions]
	public static void clearTimings()
	{
		try
		{
			Module1.ClearTimings();
		}
		catch (Exception ex)
		{
			throw ex;
		}
	}
}
