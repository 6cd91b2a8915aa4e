/*
 * Implements ILayoutProxy over BaseUIModelWrapper. Each method reads the first 64-bit value at
 * getWrappedClass().op_PointerDereference() and passes it to a Module1 function: bqea for disable,
 * bqdz for enable, and bqdy for setNarrowScreenLayout. Every method ends with GC.KeepAlive(this),
 * keeping the wrapper reachable until the native call has returned.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;
using NativeLayouts;

namespace SybeTix;

public class LayoutProxyWrapper : BaseUIModelWrapper, ILayoutProxy
{
	[HandleProcessCorruptedStateExceptions]
	public unsafe virtual void disable()
	{
		try
		{
			global::Module1.bqea(*(long*)getWrappedClass().op_PointerDereference());
		}
		catch (global::System.Exception ex)
		{
			throw ex;
		}
		GC.KeepAlive(this);
	}

	[HandleProcessCorruptedStateExceptions]
	public unsafe virtual void enable()
	{
		try
		{
			global::Module1.bqdz(*(long*)getWrappedClass().op_PointerDereference());
		}
		catch (global::System.Exception ex)
		{
			throw ex;
		}
		GC.KeepAlive(this);
	}

	[HandleProcessCorruptedStateExceptions]
	public unsafe virtual void setNarrowScreenLayout([MarshalAs(UnmanagedType.U1)] bool isNarrowScreen, [MarshalAs(UnmanagedType.U1)] bool isTopContainer)
	{
		try
		{
			// isNarrowScreen and isTopContainer keep their order as the second and third arguments
			// to bqdy.
			global::Module1.bqdy(*(long*)getWrappedClass().op_PointerDereference(), isNarrowScreen, isTopContainer);
		}
		catch (global::System.Exception ex)
		{
			throw ex;
		}
		GC.KeepAlive(this);
	}
}
