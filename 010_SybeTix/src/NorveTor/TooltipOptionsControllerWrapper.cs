/*
 * Exposes a native tooltip options controller through ITooltipOptionsController, covering column
 * freezing, row and column totals, compact format and cell visuals. The wrapper holds a
 * TooltipOptionsHandle in m_PortableObject, which a derived class must set, because the
 * constructor is protected and leaves it null. Every forwarding method reads the 64-bit value
 * stored at the handle's pointer and passes it as the first argument to the matching Module1
 * function, followed by its own parameters, and returns the result unchanged or converted by enum
 * cast. cleanup releases the native object and clears the field, so it must come after every other
 * call.
 */
using System;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;

using commons;
using framework;
using platform;	
using BIRD;
using SybeTix;

using NorveTor;


namespace NorveTor
{
	/// <summary>
	/// C# wrapper for c++ class tooltips::TooltipOptionsController
	/// Wraps a c++ object and provides access through
	/// an interface.
	/// </summary>
	public class TooltipOptionsControllerWrapper : ITooltipOptionsController
	{
		/// <summary>
		/// Null before a derived class assigns it and again after cleanup; every forwarding method
		/// dereferences it without a check, so calling one in either state throws
		/// NullReferenceException.
		/// </summary>
		protected TooltipOptionsHandle m_PortableObject;
		/// <summary>
		/// Returns the handle as stored, which can be null.
		/// </summary>
		public TooltipOptionsHandle getWrappedClass()
		{
			return m_PortableObject;
		}


		public virtual unsafe void cleanup()
		{		
			// The native release receives the handle's pointer itself, unlike the forwarding
			// methods, which pass the value read from that pointer. Clearing the field afterwards
			// makes a repeated cleanup a no-op.
			var p0 = m_PortableObject;
			if (p0 != null)
			{
				Module1.TooltipOptionsController_release(p0.op_PointerDereference());
				m_PortableObject = null;
			}
			// Keeps this object reachable until release has returned.
			GC.KeepAlive(this);
		}


		protected TooltipOptionsControllerWrapper()
		{
		}

		/// <summary>
		/// The first attribute lets the catch see corrupted-state exceptions, such as access
		/// violations, on .NET Framework. The return attribute marks the bool as a single byte for
		/// interop callers. The same pair appears on each bool method below.
		/// </summary>
		[HandleProcessCorruptedStateExceptions]
		[return: MarshalAs(UnmanagedType.U1)]
		public virtual unsafe bool supportsFreezingColumns()
		{
			try
			{
				var result = Module1.TooltipOptionsController_supportsFreezingColumns(*(long*)m_PortableObject.op_PointerDereference());
				return result;
			 }
			catch (Exception e)
			{
				throw e;
			}


		}

		[HandleProcessCorruptedStateExceptions]
		[return: MarshalAs(UnmanagedType.U1)]
		public virtual unsafe bool columnIsFrozen()
		{
			try
			{
				var result = Module1.TooltipOptionsController_columnIsFrozen(*(long*)m_PortableObject.op_PointerDereference());
				return result;
			 }
			catch (Exception e)
			{
				throw e;
			}


		}

		/// <summary>
		/// Takes no column argument, so which columns are frozen is decided by the native
		/// controller.
		/// </summary>
		[HandleProcessCorruptedStateExceptions]

		public virtual unsafe void freezeColumnsToLeft()
		{
			try
			{
				Module1.TooltipOptionsController_freezeColumnsToLeft(*(long*)m_PortableObject.op_PointerDereference());
			 }
			catch (Exception e)
			{
				throw e;
			}
			// Keeps the wrapper and its handle alive until the native call returns, so the
			// handle's finalizer cannot run during the call.
			GC.KeepAlive(this);


		}

		[HandleProcessCorruptedStateExceptions]

		public virtual unsafe void unfreezeAllColumns()
		{
			try
			{
				Module1.TooltipOptionsController_unfreezeAllColumns(*(long*)m_PortableObject.op_PointerDereference());
			 }
			catch (Exception e)
			{
				throw e;
			}
			GC.KeepAlive(this);


		}

		/// <summary>
		/// axis and scope pass through as they are, so every combination is forwarded and the
		/// answer for it comes from the native side.
		/// </summary>
		[HandleProcessCorruptedStateExceptions]
		[return: MarshalAs(UnmanagedType.U1)]
		public virtual unsafe bool supportsTotal(TotalAxisType axis, TotalScopeType scope)
		{
			try
			{
				var result = Module1.TooltipOptionsController_supportsTotal(*(long*)m_PortableObject.op_PointerDereference(), axis, scope);
				return result;
			 }
			catch (Exception e)
			{
				throw e;
			}


		}

		[HandleProcessCorruptedStateExceptions]
		[return: MarshalAs(UnmanagedType.U1)]
		public virtual unsafe bool isTotalVisible(TotalAxisType axis, TotalScopeType scope)
		{
			try
			{
				var result = Module1.TooltipOptionsController_isTotalVisible(*(long*)m_PortableObject.op_PointerDereference(), axis, scope);
				return result;
			 }
			catch (Exception e)
			{
				throw e;
			}


		}

		/// <summary>
		/// Uses the same axis and scope pair as supportsTotal and isTotalVisible; visible goes
		/// across as a one-byte bool.
		/// </summary>
		[HandleProcessCorruptedStateExceptions]

		public virtual unsafe void setTotalVisible(TotalAxisType axis, TotalScopeType scope, [MarshalAs(UnmanagedType.U1)] bool visible)
		{
			try
			{
				Module1.TooltipOptionsController_setTotalVisible(*(long*)m_PortableObject.op_PointerDereference(), axis, scope, visible);
			 }
			catch (Exception e)
			{
				throw e;
			}
			GC.KeepAlive(this);


		}

		[HandleProcessCorruptedStateExceptions]

		public virtual unsafe void setCompactFormat([MarshalAs(UnmanagedType.U1)] bool useCompactFormat)
		{
			try
			{
				Module1.TooltipOptionsController_setCompactFormat(*(long*)m_PortableObject.op_PointerDereference(), useCompactFormat);
			 }
			catch (Exception e)
			{
				throw e;
			}
			GC.KeepAlive(this);


		}

		[HandleProcessCorruptedStateExceptions]
		[return: MarshalAs(UnmanagedType.U1)]
		public virtual unsafe bool columnIsUsingCompactFormat()
		{
			try
			{
				var result = Module1.TooltipOptionsController_columnIsUsingCompactFormat(*(long*)m_PortableObject.op_PointerDereference());
				return result;
			 }
			catch (Exception e)
			{
				throw e;
			}


		}

		[HandleProcessCorruptedStateExceptions]
		[return: MarshalAs(UnmanagedType.U1)]
		public virtual unsafe bool supportsCompactFormat()
		{
			try
			{
				var result = Module1.TooltipOptionsController_supportsCompactFormat(*(long*)m_PortableObject.op_PointerDereference());
				return result;
			 }
			catch (Exception e)
			{
				throw e;
			}


		}

		[HandleProcessCorruptedStateExceptions]
		[return: MarshalAs(UnmanagedType.U1)]
		public virtual unsafe bool supportsCellVisuals()
		{
			try
			{
				var result = Module1.TooltipOptionsController_supportsCellVisuals(*(long*)m_PortableObject.op_PointerDereference());
				return result;
			 }
			catch (Exception e)
			{
				throw e;
			}


		}

		[HandleProcessCorruptedStateExceptions]

		public virtual unsafe void setCellVisualPosition(NestedElementPosition position)
		{
			try
			{
				Module1.TooltipOptionsController_setCellVisualPosition(*(long*)m_PortableObject.op_PointerDereference(), position);
			 }
			catch (Exception e)
			{
				throw e;
			}
			GC.KeepAlive(this);


		}

		/// <summary>
		/// Colors cross as uint values with no conversion, both here and in the matching getters.
		/// </summary>
		[HandleProcessCorruptedStateExceptions]

		public virtual unsafe void setCellVisualGradientStartColor(uint color)
		{
			try
			{
				Module1.TooltipOptionsController_setCellVisualGradientStartColor(*(long*)m_PortableObject.op_PointerDereference(), color);
			 }
			catch (Exception e)
			{
				throw e;
			}
			GC.KeepAlive(this);


		}

		[HandleProcessCorruptedStateExceptions]

		public virtual unsafe void setCellVisualGradientEndColor(uint color)
		{
			try
			{
				Module1.TooltipOptionsController_setCellVisualGradientEndColor(*(long*)m_PortableObject.op_PointerDereference(), color);
			 }
			catch (Exception e)
			{
				throw e;
			}
			GC.KeepAlive(this);


		}

		[HandleProcessCorruptedStateExceptions]

		public virtual unsafe void setCellVisualColor(uint color)
		{
			try
			{
				Module1.TooltipOptionsController_setCellVisualColor(*(long*)m_PortableObject.op_PointerDereference(), color);
			 }
			catch (Exception e)
			{
				throw e;
			}
			GC.KeepAlive(this);


		}

		/// <summary>
		/// The enum value is passed to Module1 unchanged; getCellVisualType converts the native
		/// type back by numeric value.
		/// </summary>
		[HandleProcessCorruptedStateExceptions]

		public virtual unsafe void setCellVisualType(SybeTix.CellVisualType cellVisualType)
		{
			try
			{
				Module1.TooltipOptionsController_setCellVisualType(*(long*)m_PortableObject.op_PointerDereference(), cellVisualType);
			 }
			catch (Exception e)
			{
				throw e;
			}
			GC.KeepAlive(this);


		}

		[HandleProcessCorruptedStateExceptions]

		public virtual unsafe SybeTix.CellVisualType getCellVisualType()
		{
			try
			{
				// The native result is a commons.CellVisualType.type. Casting it to
				// SybeTix.CellVisualType keeps the numeric value and does no range check, so an
				// unknown value comes back as an unnamed enum value.
				commons.CellVisualType.type result = Module1.TooltipOptionsController_getCellVisualType(*(long*)m_PortableObject.op_PointerDereference());
				return (SybeTix.CellVisualType)result;
			 }
			catch (Exception e)
			{
				throw e;
			}


		}

		[HandleProcessCorruptedStateExceptions]

		public virtual unsafe uint getCellVisualColor()
		{
			try
			{
				var result = Module1.TooltipOptionsController_getCellVisualColor(*(long*)m_PortableObject.op_PointerDereference());
				return result;
			 }
			catch (Exception e)
			{
				throw e;
			}


		}

		[HandleProcessCorruptedStateExceptions]

		public virtual unsafe uint getCellVisualGradientStartColor()
		{
			try
			{
				var result = Module1.TooltipOptionsController_getCellVisualGradientStartColor(*(long*)m_PortableObject.op_PointerDereference());
				return result;
			 }
			catch (Exception e)
			{
				throw e;
			}


		}

		[HandleProcessCorruptedStateExceptions]

		public virtual unsafe uint getCellVisualGradientEndColor()
		{
			try
			{
				var result = Module1.TooltipOptionsController_getCellVisualGradientEndColor(*(long*)m_PortableObject.op_PointerDereference());
				return result;
			 }
			catch (Exception e)
			{
				throw e;
			}


		}

		[HandleProcessCorruptedStateExceptions]

		public virtual unsafe NestedElementPosition getCellVisualPosition()
		{
			try
			{
				// Converted the same way as getCellVisualType: the numeric value is kept and is
				// not checked against the named values of NestedElementPosition.
				BIRD.NestedElementPosition.type result = Module1.TooltipOptionsController_getCellVisualPosition(*(long*)m_PortableObject.op_PointerDereference());
				return (NestedElementPosition)result;
			 }
			catch (Exception e)
			{
				throw e;
			}


		}
	}
}
