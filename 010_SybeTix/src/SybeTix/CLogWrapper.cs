/*
 * Owns an optional NativeLogger. cleanup passes its pointer to Module1.avbu once and then nulls
 * the field. The two static methods need no instance and forward a SybeTix.CLogSectionTypes level
 * straight to Module1.
 */
namespace SybeTix;

using System;
using System.Runtime.ExceptionServices;

public class CLogWrapper : ICLog
{
	protected global::NativeLogger m_PortableObject;

	public global::NativeLogger getWrappedClass()
	{
		return m_PortableObject;
	}

	public virtual unsafe void cleanup()
	{
		global::NativeLogger portableObject = m_PortableObject;
		if (portableObject != null)
		{
			Module1.avbu(portableObject.op_PointerDereference());
			m_PortableObject = null;
		}
		GC.KeepAlive(this);
	}

	/// <summary>
	/// The constructor is protected and empty, so the field starts null and only this class or a
	/// derived one can set it.
	/// </summary>
	protected CLogWrapper()
	{
	}

	[HandleProcessCorruptedStateExceptions]
	public static void initSimpleLogger(CLogSectionTypes logLevel)
	{
		try
		{
			Module1.bphz(logLevel);
		}
		catch (Exception ex)
		{
			throw ex;
		}
	}

	[HandleProcessCorruptedStateExceptions]
	public static void setLogLevelValue(CLogSectionTypes logLevel)
	{
		try
		{
			Module1.bphx(logLevel);
		}
		catch (Exception ex)
		{
			throw ex;
		}
	}
}
