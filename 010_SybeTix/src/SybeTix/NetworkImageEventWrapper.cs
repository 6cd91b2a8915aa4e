/*
 * Gets and sets the texture ID of a native network image event by passing the first 64-bit word of
 * the wrapped block, and for the setter the unsigned ID, to Module1.
 */
using System;
using System.Runtime.ExceptionServices;

namespace SybeTix;

public class NetworkImageEventWrapper : NetworkDataEventWrapper, INetworkImageEvent
{
	protected NetworkImageEventWrapper()
	{
	}

	[HandleProcessCorruptedStateExceptions]
	public virtual unsafe uint getTextureID()
	{
		try
		{
			uint result = Module1.GetTextureID(*(long*)getWrappedClass().op_PointerDereference());
			return result;
		}
		catch (Exception ex)
		{
			throw ex;
		}
	}

	[HandleProcessCorruptedStateExceptions]
	public virtual unsafe void setTextureID(uint textureID)
	{
		try
		{
			Module1.SetTextureID(*(long*)getWrappedClass().op_PointerDereference(), textureID);
		}
		catch (Exception ex)
		{
			throw ex;
		}
		// Keeps this wrapper reachable until the native setter has returned.
		GC.KeepAlive(this);
	}
}
