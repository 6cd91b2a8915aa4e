/*
 * Holds a handle to a native network data capture object and releases it through cleanup. It also
 * exposes static switches that need no instance: the capture mode, an image mock flag, and a
 * choice between the capture date-time and the current date-time.
 */
using System;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;

namespace SybeTix;

public class NetworkDataCaptureWrapper : INetworkDataCapture
{
	protected NetworkDataCaptureHandle m_PortableObject;

	public NetworkDataCaptureHandle getWrappedClass()
	{
		return m_PortableObject;
	}

	public virtual unsafe void cleanup()
	{
		NetworkDataCaptureHandle obj = m_PortableObject;
		// The null check, together with clearing the field, makes cleanup idempotent: a second
		// call finds null and releases nothing.
		if (obj != null)
		{
			Module1.ReleaseNetworkDataCapture(obj.op_PointerDereference());
			m_PortableObject = null;
		}
		// Keeps this wrapper reachable until the release call has finished.
		GC.KeepAlive(this);
	}

	protected NetworkDataCaptureWrapper()
	{
	}

	[HandleProcessCorruptedStateExceptions]
	public static void setMode(NetworkDataCaptureMode mode)
	{
		try
		{
			Module1.SetNetworkDataCaptureMode(mode);
		}
		catch (Exception ex)
		{
			throw ex;
		}
	}

	[HandleProcessCorruptedStateExceptions]
	public static NetworkDataCaptureMode getMode()
	{
		try
		{
			commons.NetworkDataCaptureMode.type val = Module1.GetNetworkDataCaptureMode();
			// A plain numeric cast between the two enum types, so a native value with no matching
			// member still comes back as that raw number.
			NetworkDataCaptureMode result = (NetworkDataCaptureMode)val;
			return result;
		}
		catch (Exception ex)
		{
			throw ex;
		}
	}

	[HandleProcessCorruptedStateExceptions]
	public static void setUseNetworkImageMock([MarshalAs(UnmanagedType.U1)] bool useImageMock)
	{
		try
		{
			Module1.SetUseNetworkImageMock(useImageMock);
		}
		catch (Exception ex)
		{
			throw ex;
		}
	}

	/// <summary>
	/// Static and argument-free. useCurrentDateTime below is its counterpart.
	/// </summary>
	[HandleProcessCorruptedStateExceptions]
	public static void useCaptureDateTime()
	{
		try
		{
			Module1.UseCaptureDateTime();
		}
		catch (Exception ex)
		{
			throw ex;
		}
	}

	[HandleProcessCorruptedStateExceptions]
	public static void useCurrentDateTime()
	{
		try
		{
			Module1.UseCurrentDateTime();
		}
		catch (Exception ex)
		{
			throw ex;
		}
	}
}
