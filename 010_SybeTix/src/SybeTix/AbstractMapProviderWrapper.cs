/*
 * Reads and sets a native interactive-coverage flag for a map provider model. Both methods take
 * the handle from the inherited getWrappedClass and pass the first 64-bit word behind its pointer
 * to Module1.bpdw or Module1.bpdv.
 */
using System;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;

namespace SybeTix
{
	public class AbstractMapProviderWrapper : BaseModelWrapper, IAbstractMapProvider
	{
		[HandleProcessCorruptedStateExceptions]
		[return: MarshalAs(UnmanagedType.U1)]
		public virtual unsafe bool needsInteractiveCoverage()
		{
			byte b;
			try
			{
				byte b2 = (Module1.bpdw(*(long*)getWrappedClass().op_PointerDereference()) ? ((byte)1) : ((byte)0));
				b = b2;
			}
			catch (Exception e)
			{
				throw e;
			}
			return b != 0;
		}

		[HandleProcessCorruptedStateExceptions]
		public virtual unsafe void setNeedsInteractiveCoverage([MarshalAs(UnmanagedType.U1)] bool b)
		{
			try
			{
				// b goes to the native setter unchanged.
				Module1.bpdv(*(long*)getWrappedClass().op_PointerDereference(), b);
			}
			catch (Exception ex)
			{
				throw ex;
			}
			GC.KeepAlive((object)this);
		}
	}
}
