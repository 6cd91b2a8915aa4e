/*
 * Forwards expand, collapse, expand-all, collapse-all and drill-up calls, and the matching can*
 * queries, to a native tooltip controller. Each method reads the first 64-bit word behind
 * m_PortableObject's pointer and passes it to its own Module1 function. The four queries narrow
 * the native bool through a byte. cleanup hands the handle to Module1.auev and nulls the field,
 * after which any other call throws NullReferenceException.
 */
using System;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;

namespace NorveTor
{
	public class TooltipDrillControllerWrapper : ITooltipDrillController
	{
		/// <summary>
		/// Starts out null, because the protected constructor sets nothing, and is set back to null
		/// by cleanup.
		/// </summary>
		protected TooltipHandle m_PortableObject;

		public TooltipHandle getWrappedClass()
		{
			return m_PortableObject;
		}

		public virtual unsafe void cleanup()
		{
			if (m_PortableObject != null)
			{
				// Passes the handle's pointer itself, not the word stored behind it as every other
				// method here does.
				Module1.auev(m_PortableObject.op_PointerDereference());
				m_PortableObject = null;
			}
			// KeepAlive keeps this wrapper reachable until the native release has returned, so the
			// collector cannot collect it part way through.
			GC.KeepAlive((object)this);
		}

		protected TooltipDrillControllerWrapper()
		{
		}

		[HandleProcessCorruptedStateExceptions]
		[return: MarshalAs(UnmanagedType.U1)]
		public virtual unsafe bool canExpand()
		{
			byte b;
			try
			{
				// The native result becomes 1 or 0 and is compared with zero on return, giving a
				// plain bool. canExpandAll, canCollapse and canCollapseAll use the same pattern
				// with boyh, boyb and boyg.
				byte b2 = (Module1.boyc(*(long*)m_PortableObject.op_PointerDereference()) ? ((byte)1) : ((byte)0));
				b = b2;
			}
			catch (Exception e)
			{
				throw e;
			}
			return b != 0;
		}

		[HandleProcessCorruptedStateExceptions]
		[return: MarshalAs(UnmanagedType.U1)]
		public virtual unsafe bool canExpandAll()
		{
			byte b;
			try
			{
				byte b2 = (Module1.boyh(*(long*)m_PortableObject.op_PointerDereference()) ? ((byte)1) : ((byte)0));
				b = b2;
			}
			catch (Exception e)
			{
				throw e;
			}
			return b != 0;
		}

		[HandleProcessCorruptedStateExceptions]
		[return: MarshalAs(UnmanagedType.U1)]
		public virtual unsafe bool canCollapse()
		{
			byte b;
			try
			{
				byte b2 = (Module1.boyb(*(long*)m_PortableObject.op_PointerDereference()) ? ((byte)1) : ((byte)0));
				b = b2;
			}
			catch (Exception e)
			{
				throw e;
			}
			return b != 0;
		}

		[HandleProcessCorruptedStateExceptions]
		[return: MarshalAs(UnmanagedType.U1)]
		public virtual unsafe bool canCollapseAll()
		{
			byte b;
			try
			{
				byte b2 = (Module1.boyg(*(long*)m_PortableObject.op_PointerDereference()) ? ((byte)1) : ((byte)0));
				b = b2;
			}
			catch (Exception e)
			{
				throw e;
			}
			return b != 0;
		}

		[HandleProcessCorruptedStateExceptions]
		public virtual unsafe void drillUp(int level)
		{
			try
			{
				// level is passed to Module1.boyf unchanged; nothing on the managed side checks
				// its range.
				Module1.boyf(*(long*)m_PortableObject.op_PointerDereference(), level);
			}
			catch (Exception ex)
			{
				throw ex;
			}
			// As in the other void methods here, KeepAlive holds the wrapper reachable until the
			// native call has finished.
			GC.KeepAlive((object)this);
		}

		[HandleProcessCorruptedStateExceptions]
		public virtual unsafe void expand()
		{
			try
			{
				Module1.boxx(*(long*)m_PortableObject.op_PointerDereference());
			}
			catch (Exception ex)
			{
				throw ex;
			}
			GC.KeepAlive((object)this);
		}

		[HandleProcessCorruptedStateExceptions]
		public virtual unsafe void expandAll()
		{
			try
			{
				Module1.boye(*(long*)m_PortableObject.op_PointerDereference());
			}
			catch (Exception ex)
			{
				throw ex;
			}
			GC.KeepAlive((object)this);
		}

		[HandleProcessCorruptedStateExceptions]
		public virtual unsafe void collapse()
		{
			try
			{
				Module1.boxw(*(long*)m_PortableObject.op_PointerDereference());
			}
			catch (Exception ex)
			{
				throw ex;
			}
			GC.KeepAlive((object)this);
		}

		[HandleProcessCorruptedStateExceptions]
		public virtual unsafe void collapseAll()
		{
			try
			{
				Module1.boyd(*(long*)m_PortableObject.op_PointerDereference());
			}
			catch (Exception ex)
			{
				throw ex;
			}
			GC.KeepAlive((object)this);
		}
	}
}
