/*
 * Offers two static color functions that forward uint colors, and for one of them a float bias, to
 * Module1 and return its uint unchanged. cleanup passes an instance's NativeColorUtilities pointer
 * to Module1.avbx once and then nulls the field.
 */
namespace SybeTix;

using System;
using System.Runtime.ExceptionServices;

public class ColorUtilitiesWrapper : IColorUtilities
{
	protected global::NativeColorUtilities m_PortableObject;

	public global::NativeColorUtilities getWrappedClass()
	{
		return m_PortableObject;
	}

	public virtual unsafe void cleanup()
	{
		global::NativeColorUtilities portableObject = m_PortableObject;
		if (portableObject != null)
		{
			Module1.avbx(portableObject.op_PointerDereference());
			m_PortableObject = null;
		}
		GC.KeepAlive(this);
	}

	protected ColorUtilitiesWrapper()
	{
	}

	/// <summary>
	/// Arguments pass through in their declared order, bias first. Nothing here clamps color2bias,
	/// so any float value reaches the native call.
	/// </summary>
	[HandleProcessCorruptedStateExceptions]
	public static uint interpolateColor(float color2bias, uint color1, uint color2)
	{
		try
		{
			var result = Module1.bpid(color2bias, color1, color2);
			return result;
		}
		catch (Exception ex)
		{
			throw ex;
		}
	}

	[HandleProcessCorruptedStateExceptions]
	public static uint getContrastingColor(uint originalColor, uint backgroundColor)
	{
		try
		{
			var result = Module1.bpic(originalColor, backgroundColor);
			return result;
		}
		catch (Exception ex)
		{
			throw ex;
		}
	}
}
