/*
 * Reads the color of a native transparency ramp options object by adding 136 bytes to its native
 * address, fetching that field through Module1.GetColorField and returning the stored int
 * reinterpreted as a uint.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.ExceptionServices;
using System.Windows;
using System.Windows.Forms.Integration;
using LanviNia;
using SybeTix;
using System.Runtime.Versioning;

namespace LanviNia
{
	public class TransparencyRampOptionsWrapper:GTLModelWrapper,ITransparencyRampOptions
	{
		public virtual unsafe uint color
		{
			[HandleProcessCorruptedStateExceptions]
			get
			{
				uint result;
				try
				{
					
					result = (uint)(*(int*)Module1.GetColorField(*(long*)getWrappedClass().op_PointerDereference() + 136L));
				}
				catch(Exception ex)
				{
					throw ex;
				}
				return result;
			}
		}
	}
}
