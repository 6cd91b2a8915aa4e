/*
 * Forwards three operations on a native subscribed-folders manager: two commands that return
 * nothing and one yes-or-no query. Each method reads the native object's address from the wrapped
 * pointer and hands it to the matching native function. The two commands then call GC.KeepAlive,
 * so this wrapper stays reachable until the native call has returned.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Runtime.ExceptionServices;
using System.Windows;
using System.Windows.Forms.Integration;
using GTL_transport_Interfaces;
using SybeTix;
using System.Runtime.Versioning;

namespace GTL_transport_Interfaces
{
	public class SubscribedFoldersManagerWrapper:SubserviceManagerWrapper,ISubscribedFoldersManager
	{
		[HandleProcessCorruptedStateExceptions]
		public virtual unsafe void updateFolderSubscriptionsStatus()
		{
			try
			{
				
				Module1.SubscribedFoldersManager_updateFolderSubscriptionsStatus(*(long*)getWrappedClass().op_PointerDereference());
			}
			catch(Exception ex)
			{
				throw ex;
			}
			GC.KeepAlive(this);
		}
		
		/// <summary>
		/// As in updateFolderSubscriptionsStatus, only the native address is passed; the wrapper
		/// adds no arguments and no checks of its own.
		/// </summary>
		[HandleProcessCorruptedStateExceptions]
		public virtual unsafe void checkForZombies()
		{
			try
			{
				
				Module1.SubscribedFoldersManager_checkForZombies(*(long*)getWrappedClass().op_PointerDereference());
			}
			catch(Exception ex)
			{
				throw ex;
			}
			GC.KeepAlive(this);
		}
		
		[HandleProcessCorruptedStateExceptions]
		[return: MarshalAs(UnmanagedType.U1)]
		public virtual unsafe bool shouldAllowFolderSubscription()
		{
			bool result;
			try
			{
				
				result = (Module1.SubscribedFoldersManager_shouldAllowFolderSubscription(*(long*)getWrappedClass().op_PointerDereference()) ? true : false);
			}
			catch(Exception ex)
			{
				throw ex;
			}
			return result;
		}
	}
}
