/*
 * Returns the maximum scale of native web map constraints as a float, read by passing the address
 * taken from the wrapped pointer to a native getter, with no conversion or bounds check applied.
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
	public class WebMapConstraintsWrapper:BaseModelWrapper,IWebMapConstraints
	{
		[HandleProcessCorruptedStateExceptions]
		public virtual unsafe float getMaxScale()
		{
			float result;
			try
			{
				
				float num = Module1.WebMapConstraints_getMaxScale(*(long*)getWrappedClass().op_PointerDereference());
				result = num;
			}
			catch(Exception ex)
			{
				throw ex;
			}
			return result;
		}
	}
}
