/*
 * Answers section queries and one setting by dereferencing the wrapped pointer, reading the 64-bit
 * value stored at its start, and passing that value to a matching Module1 function. Bool results
 * come back as one-byte values, and each method returns the native result unchanged.
 */
using System;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;

namespace NorveTor
{
	public class SectionControllerWrapper : BIRDModelControllerWrapper, ISectionController
	{
		[HandleProcessCorruptedStateExceptions]
		public virtual unsafe int getSectionIndex()
		{
			try
			{
				// The native call receives the long stored at the wrapped pointer, not the pointer
				// itself, and the same read is repeated on every call with no caching.
				int num = global::Module1.bosz(*(long*)getWrappedClass().op_PointerDereference());
				return num;
			}
			catch (Exception ex)
			{
				throw ex;
			}
		}

		[HandleProcessCorruptedStateExceptions]
		[return: MarshalAs(UnmanagedType.U1)]
		public virtual unsafe bool areSectionFiltersActive()
		{
			try
			{
				bool num = global::Module1.bosw(*(long*)getWrappedClass().op_PointerDereference());
				return num;
			}
			catch (Exception ex)
			{
				throw ex;
			}
		}

		[HandleProcessCorruptedStateExceptions]
		[return: MarshalAs(UnmanagedType.U1)]
		public virtual unsafe bool areLinkFiltersActive()
		{
			try
			{
				bool num = global::Module1.bosv(*(long*)getWrappedClass().op_PointerDereference());
				return num;
			}
			catch (Exception ex)
			{
				throw ex;
			}
		}

		[HandleProcessCorruptedStateExceptions]
		public virtual unsafe void setLinkFiltersActive([MarshalAs(UnmanagedType.U1)] bool active)
		{
			try
			{
				// The flag is passed through unchanged together with the same long value that the
				// getters read.
				global::Module1.bosu(*(long*)getWrappedClass().op_PointerDereference(), active);
			}
			catch (Exception ex)
			{
				throw ex;
			}
			// KeepAlive keeps this wrapper reachable until bosu has returned, so the wrapper
			// cannot be collected in the middle of the call.
			GC.KeepAlive(this);
		}

		[HandleProcessCorruptedStateExceptions]
		[return: MarshalAs(UnmanagedType.U1)]
		public virtual unsafe bool isHiddenSection()
		{
			try
			{
				bool num = global::Module1.bost(*(long*)getWrappedClass().op_PointerDereference());
				return num;
			}
			catch (Exception ex)
			{
				throw ex;
			}
		}

		[HandleProcessCorruptedStateExceptions]
		[return: MarshalAs(UnmanagedType.U1)]
		public virtual unsafe bool isInfoWindow()
		{
			try
			{
				bool num = global::Module1.boss(*(long*)getWrappedClass().op_PointerDereference());
				return num;
			}
			catch (Exception ex)
			{
				throw ex;
			}
		}
	}
}
