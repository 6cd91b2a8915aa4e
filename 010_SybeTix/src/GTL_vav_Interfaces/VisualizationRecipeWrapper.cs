/*
 * Wraps a native visualization recipe. getPriority returns a double, isInReport a bool and getKind
 * an enum, while saveState and restoreState are forwarded as commands with no arguments. Each
 * method passes the native address read from the wrapped pointer and keeps no state of its own, so
 * whatever is saved and restored is held natively.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Runtime.ExceptionServices;
using System.Windows;
using System.Windows.Forms.Integration;
using GTL_vav_Interfaces;
using SybeTix;
using System.Runtime.Versioning;

namespace GTL_vav_Interfaces
{
	public class VisualizationRecipeWrapper:EventDispatcherWrapper,IVisualizationRecipe
	{
		[HandleProcessCorruptedStateExceptions]
		public virtual unsafe double getPriority()
		{
			double result;
			try
			{
				
				double num = Module1.VisualizationRecipe_getPriority(*(long*)getWrappedClass().op_PointerDereference());
				result = num;
			}
			catch(Exception ex)
			{
				throw ex;
			}
			return result;
		}
		
		[HandleProcessCorruptedStateExceptions]
		public virtual unsafe void saveState()
		{
			try
			{
				
				Module1.VisualizationRecipe_saveState(*(long*)getWrappedClass().op_PointerDereference());
			}
			catch(Exception ex)
			{
				throw ex;
			}
			GC.KeepAlive(this);
		}
		
		[HandleProcessCorruptedStateExceptions]
		public virtual unsafe void restoreState()
		{
			try
			{
				
				// Nothing here checks that saveState ran first, so the native function alone
				// decides what restoreState does in that case.
				Module1.VisualizationRecipe_restoreState(*(long*)getWrappedClass().op_PointerDereference());
			}
			catch(Exception ex)
			{
				throw ex;
			}
			GC.KeepAlive(this);
		}
		
		[HandleProcessCorruptedStateExceptions]
		[return: MarshalAs(UnmanagedType.U1)]
		public virtual unsafe bool isInReport()
		{
			bool result;
			try
			{
				
				result = (Module1.VisualizationRecipe_isInReport(*(long*)getWrappedClass().op_PointerDereference()) ? true : false);
			}
			catch(Exception ex)
			{
				throw ex;
			}
			return result;
		}
		
		[HandleProcessCorruptedStateExceptions]
		public virtual unsafe VisualizationKind getKind()
		{
			vav.VisualizationKind.type type;
			VisualizationKind result;
			try
			{
				
				type = Module1.VisualizationRecipe_getKind(*(long*)getWrappedClass().op_PointerDereference());
				// VisualizationKind members must share numeric values with the native kind type
				// for this cast to yield the same kind.
				result = (VisualizationKind)type;
			}
			catch(Exception ex)
			{
				throw ex;
			}
			return result;
		}
	}
}
