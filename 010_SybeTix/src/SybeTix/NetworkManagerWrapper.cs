/*
 * Static network-availability switch: setNetworkAvailable forwards a flag to native code, and
 * isNetworkAvailable queries it. Both are marshalled as one-byte booleans and need no instance.
 */
using System;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;

namespace SybeTix;

public class NetworkManagerWrapper : EventDispatcherWrapper, INetworkManager
{
	[HandleProcessCorruptedStateExceptions]
	public static void setNetworkAvailable([MarshalAs(UnmanagedType.U1)] bool available)
	{
		try
		{
			Module1.SetNetworkAvailable(available);
		}
		catch (Exception ex)
		{
			throw ex;
		}
	}

	[HandleProcessCorruptedStateExceptions]
	[return: MarshalAs(UnmanagedType.U1)]
	public static bool isNetworkAvailable()
	{
		try
		{
			bool val = Module1.IsNetworkAvailable();
			return val;
		}
		catch (Exception ex)
		{
			throw ex;
		}
	}
}
