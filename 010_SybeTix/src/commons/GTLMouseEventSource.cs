/*
 * Turns plain method calls into multicast events: a caller invokes an OnFire method, which calls
 * the matching protected raise_ method, which then invokes the handlers stored in a private
 * delegate field. Four events pass an X and Y pair through GTLMouseEventHandler, and two focus
 * events pass nothing. Subscribing and unsubscribing are serialized per instance. Raising reads
 * the delegate once, so a concurrent removal cannot null it between the check and the call. Every
 * OnFire method returns false after the handlers finish.
 */
using System;
using System.Runtime.CompilerServices;
using GTL_Managed_Windows_Interfaces;

namespace commons
{
	public class GTLMouseEventSource :
		IGTLMouseEventSource
	{
		#region Events
		#region OnClick
		/// <summary>
		/// Combined invocation list for OnClick, which is null while nobody is subscribed.
		/// </summary>
		private GTLMouseEventHandler OnClickEvent;

		// Public event using explicit add and remove handlers.
		public virtual event GTLMouseEventHandler OnClick
		{
			// Synchronized locks the instance while the accessor runs, so two concurrent
			// subscribers cannot overwrite each other's Combine or Remove result.
			[MethodImpl(MethodImplOptions.Synchronized)]
			add
			{
				// Combine with a null list returns value alone, so the first subscriber needs no
				// special case.
				OnClickEvent = (GTLMouseEventHandler)System.Delegate.Combine(OnClickEvent, value);
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			remove
			{
				// Remove drops the last occurrence of value. Removing a handler that is not
				// subscribed leaves the list unchanged, and removing the only one sets the field
				// back to null.
				OnClickEvent = (GTLMouseEventHandler)System.Delegate.Remove(OnClickEvent, value);
			}
		} // event

		// Raise an event
		protected virtual void raise_OnClick(System.Int32 value0, System.Int32 value1)
		{
			// Copying to a local means the null check and the call see the same list even if a
			// remove runs in between.
			GTLMouseEventHandler tmp_OnClickEvent = OnClickEvent;
			// With no subscribers nothing happens. An exception from a handler reaches the caller
			// and stops the handlers after it.
			if (tmp_OnClickEvent != null)
				tmp_OnClickEvent(value0, value1);
		}
		#endregion

		#region OnDblClick
		private GTLMouseEventHandler OnDblClickEvent;

		// Public event using explicit add and remove handlers.
		public virtual event GTLMouseEventHandler OnDblClick
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			add
			{
				OnDblClickEvent = (GTLMouseEventHandler)System.Delegate.Combine(OnDblClickEvent, value);
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			remove
			{
				OnDblClickEvent = (GTLMouseEventHandler)System.Delegate.Remove(OnDblClickEvent, value);
			}
		} // event

		// Raise an event
		protected virtual void raise_OnDblClick(System.Int32 value0, System.Int32 value1)
		{
			GTLMouseEventHandler tmp_OnDblClickEvent = OnDblClickEvent;
			if (tmp_OnDblClickEvent != null)
				tmp_OnDblClickEvent(value0, value1);
		}
		#endregion

		#region OnRightMouseButtonUp
		private GTLMouseEventHandler OnRightMouseButtonUpEvent;

		// Public event using explicit add and remove handlers.
		public virtual event GTLMouseEventHandler OnRightMouseButtonUp
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			add
			{
				OnRightMouseButtonUpEvent = (GTLMouseEventHandler)System.Delegate.Combine(OnRightMouseButtonUpEvent, value);
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			remove
			{
				OnRightMouseButtonUpEvent = (GTLMouseEventHandler)System.Delegate.Remove(OnRightMouseButtonUpEvent, value);
			}
		} // event

		// Raise an event
		protected virtual void raise_OnRightMouseButtonUp(System.Int32 value0, System.Int32 value1)
		{
			GTLMouseEventHandler tmp_OnRightMouseButtonUpEvent = OnRightMouseButtonUpEvent;
			if (tmp_OnRightMouseButtonUpEvent != null)
				tmp_OnRightMouseButtonUpEvent(value0, value1);
		}
		#endregion

		#region OnMouseMove
		/// <summary>
		/// Raised once for every OnFireMouseMoveEvent call, with no throttling or coalescing here.
		/// </summary>
		private GTLMouseEventHandler OnMouseMoveEvent;

		// Public event using explicit add and remove handlers.
		public virtual event GTLMouseEventHandler OnMouseMove
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			add
			{
				OnMouseMoveEvent = (GTLMouseEventHandler)System.Delegate.Combine(OnMouseMoveEvent, value);
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			remove
			{
				OnMouseMoveEvent = (GTLMouseEventHandler)System.Delegate.Remove(OnMouseMoveEvent, value);
			}
		} // event

		// Raise an event
		protected virtual void raise_OnMouseMove(System.Int32 value0, System.Int32 value1)
		{
			GTLMouseEventHandler tmp_OnMouseMoveEvent = OnMouseMoveEvent;
			if (tmp_OnMouseMoveEvent != null)
				tmp_OnMouseMoveEvent(value0, value1);
		}
		#endregion

		#region OnGotFocus
		/// <summary>
		/// Focus events use GTLFocusEventHandler, which takes no arguments, unlike the mouse
		/// events.
		/// </summary>
		private GTLFocusEventHandler OnGotFocusEvent;

		// Public event using explicit add and remove handlers.
		public virtual event GTLFocusEventHandler OnGotFocus
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			add
			{
				OnGotFocusEvent = (GTLFocusEventHandler)System.Delegate.Combine(OnGotFocusEvent, value);
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			remove
			{
				OnGotFocusEvent = (GTLFocusEventHandler)System.Delegate.Remove(OnGotFocusEvent, value);
			}
		} // event

		// Raise an event
		protected virtual void raise_OnGotFocus()
		{
			GTLFocusEventHandler tmp_OnGotFocusEvent = OnGotFocusEvent;
			if (tmp_OnGotFocusEvent != null)
				tmp_OnGotFocusEvent();
		}
		#endregion

		#region OnLostFocus
		private GTLFocusEventHandler OnLostFocusEvent;

		// Public event using explicit add and remove handlers.
		public virtual event GTLFocusEventHandler OnLostFocus
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			add
			{
				OnLostFocusEvent = (GTLFocusEventHandler)System.Delegate.Combine(OnLostFocusEvent, value);
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			remove
			{
				OnLostFocusEvent = (GTLFocusEventHandler)System.Delegate.Remove(OnLostFocusEvent, value);
			}
		} // event

		// Raise an event
		protected virtual void raise_OnLostFocus()
		{
			GTLFocusEventHandler tmp_OnLostFocusEvent = OnLostFocusEvent;
			if (tmp_OnLostFocusEvent != null)
				tmp_OnLostFocusEvent();
		}
		#endregion
		#endregion


		#region Operations

		/// <summary>
		/// Passes X and Y unchanged to every OnClick handler, in subscription order.
		/// </summary>
		public bool OnFireClickEvent(System.Int32 X, System.Int32 Y)
		{
			raise_OnClick(X, Y);
			// False is returned whatever the handlers did, so callers cannot tell from the result
			// whether anyone listened.
			return false;
		}
		public bool OnFireDblClickEvent(System.Int32 X, System.Int32 Y)
		{
			raise_OnDblClick(X, Y);
			return false;
		}
		public bool OnFireRightMouseButtonUpEvent(System.Int32 X, System.Int32 Y)
		{
			raise_OnRightMouseButtonUp(X, Y);
			return false;
		}
		public bool OnFireMouseMoveEvent(System.Int32 X, System.Int32 Y)
		{
			raise_OnMouseMove(X, Y);
			return false;
		}
		public bool OnFireGotFocusEvent()
		{
			raise_OnGotFocus();
			return false;
		}
		public bool OnFireLostFocusEvent()
		{
			raise_OnLostFocus();
			// Returns the same constant false as the mouse methods; if a handler throws, this
			// return is skipped and the exception reaches the caller.
			return false;
		}
		#endregion

	}
}
