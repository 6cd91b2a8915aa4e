/*
 * Reports whether the wrapped native service info is griddable by passing its first 64-bit word to
 * bpvw and returning the one-byte bool result. The handle comes from the EsriServiceInfoWrapper
 * base.
 */
using System;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;

namespace SybeTix
{
	public class EsriMapServiceInfoWrapper : EsriServiceInfoWrapper, IEsriMapServiceInfo
	{
		[HandleProcessCorruptedStateExceptions]
		[return: MarshalAs(UnmanagedType.U1)]
		public virtual unsafe bool isGriddable()
		{
			bool result;
			try
			{
				bool flag = Module1.bpvw(*(long*)getWrappedClass().op_PointerDereference());
				result = flag;
			}
			catch (Exception ex)
			{
				throw ex;
			}
			return result;
		}
	}
}
