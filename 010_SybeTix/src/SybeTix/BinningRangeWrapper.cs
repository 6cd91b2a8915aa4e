/*
 * Reads the start and end integers of a natively held binning range, each time taking a long
 * handle from the first eight bytes at m_PortableObject's pointer. cleanup ends the link to that
 * object.
 */
namespace SybeTix;

using System;
using System.Runtime.ExceptionServices;

public class BinningRangeWrapper : IBinningRange
{
	protected global::NativeRange m_PortableObject;

	public global::NativeRange getWrappedClass()
	{
		return m_PortableObject;
	}

	/// <summary>
	/// Copies the field to a local and passes its pointer to Module1.avap only when it is non-null,
	/// then nulls the field. A second cleanup therefore makes no native call.
	/// </summary>
	public virtual unsafe void cleanup()
	{
		global::NativeRange portableObject = m_PortableObject;
		if (portableObject != null)
		{
			Module1.avap(portableObject.op_PointerDereference());
			m_PortableObject = null;
		}
		GC.KeepAlive(this);
	}

	protected BinningRangeWrapper()
	{
	}

	[HandleProcessCorruptedStateExceptions]
	public virtual unsafe int getStart()
	{
		try
		{
			var result = Module1.bphq(*(long*)m_PortableObject.op_PointerDereference());
			return result;
		}
		catch (Exception ex)
		{
			throw ex;
		}
	}

	[HandleProcessCorruptedStateExceptions]
	public virtual unsafe int getEnd()
	{
		try
		{
			var result = Module1.bphp(*(long*)m_PortableObject.op_PointerDereference());
			return result;
		}
		catch (Exception ex)
		{
			throw ex;
		}
	}
}
