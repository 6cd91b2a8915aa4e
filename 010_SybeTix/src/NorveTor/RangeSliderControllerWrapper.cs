/*
 * Implements IRangeSliderController on top of PromptElementControllerWrapper by forwarding each
 * call to a Module1 function. Every method reads the first 64-bit value at
 * getWrappedClass().op_PointerDereference() and passes it as the first argument, followed by the
 * method's own arguments. The query methods return the native result directly. The two setters end
 * with GC.KeepAlive(this), so the wrapper stays reachable until the native call has returned.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;
using SybeTix;
using NativeLayouts;

namespace NorveTor;

public class RangeSliderControllerWrapper : PromptElementControllerWrapper, IRangeSliderController
{
	[HandleProcessCorruptedStateExceptions]
	[return: MarshalAs(UnmanagedType.U1)]
	public unsafe virtual bool isHorizontal()
	{
		try
		{
			// The cast reads 8 bytes at the wrapped pointer, and bong receives that value rather
			// than the address.
			bool result = global::Module1.bong(*(long*)getWrappedClass().op_PointerDereference());
			return result;
		}
		catch (global::System.Exception ex)
		{
			throw ex;
		}
	}

	[HandleProcessCorruptedStateExceptions]
	[return: MarshalAs(UnmanagedType.U1)]
	public unsafe virtual bool hasTemporalData()
	{
		try
		{
			bool result = global::Module1.bonf(*(long*)getWrappedClass().op_PointerDereference());
			return result;
		}
		catch (global::System.Exception ex)
		{
			throw ex;
		}
	}

	[HandleProcessCorruptedStateExceptions]
	public unsafe virtual double getCurrentSelectedRangeMagnitude()
	{
		try
		{
			return global::Module1.bonb(*(long*)getWrappedClass().op_PointerDereference());
		}
		catch (global::System.Exception ex)
		{
			throw ex;
		}
	}

	[HandleProcessCorruptedStateExceptions]
	public unsafe virtual double getCurrentSelectedValue()
	{
		try
		{
			return global::Module1.bona(*(long*)getWrappedClass().op_PointerDereference());
		}
		catch (global::System.Exception ex)
		{
			throw ex;
		}
	}

	[HandleProcessCorruptedStateExceptions]
	public unsafe virtual double getSnapInterval()
	{
		try
		{
			return global::Module1.bomz(*(long*)getWrappedClass().op_PointerDereference());
		}
		catch (global::System.Exception ex)
		{
			throw ex;
		}
	}

	[HandleProcessCorruptedStateExceptions]
	public unsafe virtual double snapNumericValue(double value)
	{
		try
		{
			// Both snapNumericValue overloads call bomy. This one passes value alone, and the next
			// adds bias as a third argument.
			return global::Module1.bomy(*(long*)getWrappedClass().op_PointerDereference(), value);
		}
		catch (global::System.Exception ex)
		{
			throw ex;
		}
	}

	[HandleProcessCorruptedStateExceptions]
	public unsafe virtual double snapNumericValue(double value, double bias)
	{
		try
		{
			return global::Module1.bomy(*(long*)getWrappedClass().op_PointerDereference(), value, bias);
		}
		catch (global::System.Exception ex)
		{
			throw ex;
		}
	}

	[HandleProcessCorruptedStateExceptions]
	public unsafe virtual void setCurrentSelectedRange(double minimum, double maximum)
	{
		try
		{
			// The fourth argument is fixed at true, so callers of this wrapper cannot pass any
			// other value to bomx.
			global::Module1.bomx(*(long*)getWrappedClass().op_PointerDereference(), minimum, maximum, true);
		}
		catch (global::System.Exception ex)
		{
			throw ex;
		}
		// Keeps this wrapper reachable until bomx has returned, so it cannot be collected
		// mid-call.
		GC.KeepAlive(this);
	}

	[HandleProcessCorruptedStateExceptions]
	public unsafe virtual void setCurrentSelectedValue(double selectedValue)
	{
		try
		{
			// As in setCurrentSelectedRange, the trailing argument to bomw is always true.
			global::Module1.bomw(*(long*)getWrappedClass().op_PointerDereference(), selectedValue, true);
		}
		catch (global::System.Exception ex)
		{
			throw ex;
		}
		GC.KeepAlive(this);
	}
}
