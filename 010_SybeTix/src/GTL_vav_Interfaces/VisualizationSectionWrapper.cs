/*
 * Lets managed code undo the most recent recipe removal on a native visualization section by
 * forwarding the native address to one native call, then keeping the wrapper reachable with
 * GC.KeepAlive until that call returns.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.ExceptionServices;
using System.Windows;
using System.Windows.Forms.Integration;
using GTL_vav_Interfaces;
using SybeTix;
using System.Runtime.Versioning;

namespace GTL_vav_Interfaces
{
	public class VisualizationSectionWrapper:EventDispatcherWrapper,IVisualizationSection
	{
		[HandleProcessCorruptedStateExceptions]
		public virtual unsafe void undoLastRemoveRecipe()
		{
			try
			{
				
				Module1.VisualizationSection_undoLastRemoveRecipe(*(long*)getWrappedClass().op_PointerDereference());
			}
			catch(Exception ex)
			{
				throw ex;
			}
			GC.KeepAlive(this);
		}
	}
}
