/*
 * Exposes a display tree node to managed code: its type, the visibility flags of its page-up,
 * page-down, expand, collapse and drill buttons, and its span. Every accessor takes the handle
 * from the base class's getWrappedClass and reads the first 64-bit word at its pointer. It passes
 * that word to a Module1 function, and setters add the new value. No value is cached on the
 * managed side. HandleProcessCorruptedStateExceptions lets the catch blocks see corrupted-state
 * exceptions from the native call, and they rethrow them to the caller.
 */
using System;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;

namespace SybeTix
{
	public class DisplayTreeNodeWrapper : DataTreeNodeWrapper, IDisplayTreeNode
	{
		[HandleProcessCorruptedStateExceptions]
		public virtual unsafe NodeType getNodeType()
		{
			NodeType result;
			try
			{
				commons.NodeType.type type = Module1.bpvc(*(long*)getWrappedClass().op_PointerDereference());
				// KeepAlive runs right after the native read, so the wrapper, and with it the
				// handle, stays reachable for the whole call.
				GC.KeepAlive(this);
				// The native enum value is cast by number, so native value 2 becomes the
				// SybeTix.NodeType member with value 2. Both enums need matching numbering.
				result = (SybeTix.NodeType)type;
			}
			catch (Exception ex)
			{
				throw ex;
			}
			return result;
		}

		[HandleProcessCorruptedStateExceptions]
		public virtual unsafe void setNodeType(NodeType nodeType)
		{
			try
			{
				// nodeType goes to bpvb as the managed enum, so the same numbering rule applies in
				// this direction.
				Module1.bpvb(*(long*)getWrappedClass().op_PointerDereference(), nodeType);
			}
			catch (Exception ex)
			{
				throw ex;
			}
			GC.KeepAlive(this);
		}

		[HandleProcessCorruptedStateExceptions]
		[return: MarshalAs(UnmanagedType.U1)]
		public virtual unsafe bool getPageUpButtonVisible()
		{
			bool result;
			try
			{
				// The native flag comes back as a one-byte bool, marshalled as U1 to match the
				// return attribute, and is returned unchanged.
				bool flag = Module1.bpuy(*(long*)getWrappedClass().op_PointerDereference());
				result = flag;
			}
			catch (Exception ex)
			{
				throw ex;
			}
			return result;
		}

		[HandleProcessCorruptedStateExceptions]
		public virtual unsafe void setPageUpButtonVisible([MarshalAs(UnmanagedType.U1)] bool pageUpButtonVisible)
		{
			try
			{
				Module1.bpux(*(long*)getWrappedClass().op_PointerDereference(), pageUpButtonVisible);
			}
			catch (Exception ex)
			{
				throw ex;
			}
			GC.KeepAlive(this);
		}

		/// <summary>
		/// The End variants are read and written through their own routines (bpuw and bpuv),
		/// separate from the plain page-up pair bpuy and bpux.
		/// </summary>
		[HandleProcessCorruptedStateExceptions]
		[return: MarshalAs(UnmanagedType.U1)]
		public virtual unsafe bool getPageUpEndButtonVisible()
		{
			bool result;
			try
			{
				bool flag = Module1.bpuw(*(long*)getWrappedClass().op_PointerDereference());
				result = flag;
			}
			catch (Exception ex)
			{
				throw ex;
			}
			return result;
		}

		[HandleProcessCorruptedStateExceptions]
		public virtual unsafe void setPageUpEndButtonVisible([MarshalAs(UnmanagedType.U1)] bool pageUpEndButtonVisible)
		{
			try
			{
				Module1.bpuv(*(long*)getWrappedClass().op_PointerDereference(), pageUpEndButtonVisible);
			}
			catch (Exception ex)
			{
				throw ex;
			}
			GC.KeepAlive(this);
		}

		[HandleProcessCorruptedStateExceptions]
		[return: MarshalAs(UnmanagedType.U1)]
		public virtual unsafe bool getPageDownButtonVisible()
		{
			bool result;
			try
			{
				bool flag = Module1.bpuu(*(long*)getWrappedClass().op_PointerDereference());
				result = flag;
			}
			catch (Exception ex)
			{
				throw ex;
			}
			return result;
		}

		[HandleProcessCorruptedStateExceptions]
		public virtual unsafe void setPageDownButtonVisible([MarshalAs(UnmanagedType.U1)] bool pageDownButtonVisible)
		{
			try
			{
				Module1.bput(*(long*)getWrappedClass().op_PointerDereference(), pageDownButtonVisible);
			}
			catch (Exception ex)
			{
				throw ex;
			}
			GC.KeepAlive(this);
		}

		/// <summary>
		/// The page-down End flag likewise has its own pair, bpus and bpur, apart from bpuu and
		/// bput.
		/// </summary>
		[HandleProcessCorruptedStateExceptions]
		[return: MarshalAs(UnmanagedType.U1)]
		public virtual unsafe bool getPageDownEndButtonVisible()
		{
			bool result;
			try
			{
				bool flag = Module1.bpus(*(long*)getWrappedClass().op_PointerDereference());
				result = flag;
			}
			catch (Exception ex)
			{
				throw ex;
			}
			return result;
		}

		[HandleProcessCorruptedStateExceptions]
		public virtual unsafe void setPageDownEndButtonVisible([MarshalAs(UnmanagedType.U1)] bool pageDownEndButtonVisible)
		{
			try
			{
				Module1.bpur(*(long*)getWrappedClass().op_PointerDereference(), pageDownEndButtonVisible);
			}
			catch (Exception ex)
			{
				throw ex;
			}
			GC.KeepAlive(this);
		}

		/// <summary>
		/// Expand and collapse visibility are independent flags on the managed side: bpuq and bpup
		/// serve one, bpuo and bpun the other.
		/// </summary>
		[HandleProcessCorruptedStateExceptions]
		[return: MarshalAs(UnmanagedType.U1)]
		public virtual unsafe bool getExpandButtonVisible()
		{
			bool result;
			try
			{
				bool flag = Module1.bpuq(*(long*)getWrappedClass().op_PointerDereference());
				result = flag;
			}
			catch (Exception ex)
			{
				throw ex;
			}
			return result;
		}

		[HandleProcessCorruptedStateExceptions]
		public virtual unsafe void setExpandButtonVisible([MarshalAs(UnmanagedType.U1)] bool expandButtonVisible)
		{
			try
			{
				Module1.bpup(*(long*)getWrappedClass().op_PointerDereference(), expandButtonVisible);
			}
			catch (Exception ex)
			{
				throw ex;
			}
			GC.KeepAlive(this);
		}

		[HandleProcessCorruptedStateExceptions]
		[return: MarshalAs(UnmanagedType.U1)]
		public virtual unsafe bool getCollapseButtonVisible()
		{
			bool result;
			try
			{
				bool flag = Module1.bpuo(*(long*)getWrappedClass().op_PointerDereference());
				result = flag;
			}
			catch (Exception ex)
			{
				throw ex;
			}
			return result;
		}

		[HandleProcessCorruptedStateExceptions]
		public virtual unsafe void setCollapseButtonVisible([MarshalAs(UnmanagedType.U1)] bool collapseButtonVisible)
		{
			try
			{
				Module1.bpun(*(long*)getWrappedClass().op_PointerDereference(), collapseButtonVisible);
			}
			catch (Exception ex)
			{
				throw ex;
			}
			GC.KeepAlive(this);
		}

		/// <summary>
		/// Drill button visibility follows the same pattern, through bpum to read and bpul to
		/// write.
		/// </summary>
		[HandleProcessCorruptedStateExceptions]
		[return: MarshalAs(UnmanagedType.U1)]
		public virtual unsafe bool getDrillButtonVisible()
		{
			bool result;
			try
			{
				bool flag = Module1.bpum(*(long*)getWrappedClass().op_PointerDereference());
				result = flag;
			}
			catch (Exception ex)
			{
				throw ex;
			}
			return result;
		}

		[HandleProcessCorruptedStateExceptions]
		public virtual unsafe void setDrillButtonVisible([MarshalAs(UnmanagedType.U1)] bool drillButtonVisible)
		{
			try
			{
				Module1.bpul(*(long*)getWrappedClass().op_PointerDereference(), drillButtonVisible);
			}
			catch (Exception ex)
			{
				throw ex;
			}
			GC.KeepAlive(this);
		}

		[HandleProcessCorruptedStateExceptions]
		public virtual unsafe int getSpan()
		{
			int result;
			try
			{
				// The span is an int passed through with no range check here, so any limit on it
				// lies with bpuc and bpub.
				int num = Module1.bpuc(*(long*)getWrappedClass().op_PointerDereference());
				result = num;
			}
			catch (Exception ex)
			{
				throw ex;
			}
			return result;
		}

		[HandleProcessCorruptedStateExceptions]
		public virtual unsafe void setSpan(int span)
		{
			try
			{
				// A zero or negative span is forwarded to bpub exactly as given.
				Module1.bpub(*(long*)getWrappedClass().op_PointerDereference(), span);
			}
			catch (Exception ex)
			{
				throw ex;
			}
			GC.KeepAlive(this);
		}
	}
}
