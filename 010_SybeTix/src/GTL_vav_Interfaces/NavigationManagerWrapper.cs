/*
 * Reports whether section filters are active. It passes the wrapped native object's handle to a
 * Module1 function and returns that function's bool unchanged.
 */
using System;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;
using SybeTix;
namespace GTL_vav_Interfaces
{
	public class NavigationManagerWrapper : global::SybeTix.EventDispatcherWrapper, global::GTL_vav_Interfaces.INavigationManager
	{
		[HandleProcessCorruptedStateExceptions]
		[return: MarshalAs(UnmanagedType.U1)]
		public virtual bool areSectionFiltersActive()
		{
			bool result;
			unsafe
			{
				try
				{
					// The handle is the 64-bit value stored at the address that the wrapped class
					// dereferences to.
					bool flag = global::Module1.NavigationManager_areSectionFiltersActive(*(long*)base.getWrappedClass().op_PointerDereference());
					result = flag;
				}
				catch (Exception)
				{
					throw;
				}
			}
			return result;
		}
	}
}
