using System;
using System.Runtime.ExceptionServices;

namespace SybeTix;

/// <summary>
/// Reads transfer progress from a native network progress event: the total, the amount transferred
/// so far, and a percentage. Each is an unsigned value fetched through Module1 using the first
/// 64-bit word of the wrapped block.
/// </summary>
public class NetworkProgressEventWrapper : PortableEventWrapper, INetworkProgressEvent
{
	[HandleProcessCorruptedStateExceptions]
	public virtual unsafe uint getTransferTotal()
	{
		try
		{
			uint result = Module1.GetTransferTotal(*(long*)getWrappedClass().op_PointerDereference());
			return result;
		}
		catch (Exception ex)
		{
			throw ex;
		}
	}

	[HandleProcessCorruptedStateExceptions]
	public virtual unsafe uint getTransferredAmount()
	{
		try
		{
			uint result = Module1.GetTransferredAmount(*(long*)getWrappedClass().op_PointerDereference());
			return result;
		}
		catch (Exception ex)
		{
			throw ex;
		}
	}

	[HandleProcessCorruptedStateExceptions]
	public virtual unsafe uint getTransferredPercentage()
	{
		try
		{
			// Returned exactly as the native call gives it; no division or clamping happens here,
			// so the value is not checked against 0 to 100.
			uint result = Module1.GetTransferredPercentage(*(long*)getWrappedClass().op_PointerDereference());
			return result;
		}
		catch (Exception ex)
		{
			throw ex;
		}
	}
}
