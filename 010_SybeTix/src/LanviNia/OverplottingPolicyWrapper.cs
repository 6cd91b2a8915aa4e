/*
 * Sets both overplotting options on a wrapped native policy in one Module1 call; each bool crosses
 * as one byte.
 */
using System;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;
namespace LanviNia
{
	public class OverplottingPolicyWrapper : global::LanviNia.GTLModelWrapper, global::LanviNia.IOverplottingPolicy
	{
		[HandleProcessCorruptedStateExceptions]
		public unsafe virtual void set([MarshalAs(UnmanagedType.U1)] bool reduceMarkerSize, [MarshalAs(UnmanagedType.U1)] bool reduceLineThickness)
		{
			try
			{
				// Both flags are sent together, so changing one means passing the other's current
				// value too.
				global::Module1.OverplottingPolicy_set(*(long*)base.getWrappedClass().op_PointerDereference(), reduceMarkerSize, reduceLineThickness);
			}
			catch (Exception)
			{
				throw;
			}
			GC.KeepAlive(this);
		}
	}
}
