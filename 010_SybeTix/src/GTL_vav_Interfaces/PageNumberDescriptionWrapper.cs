/*
 * Returns the page number of the wrapped native description by passing its handle to Module1. The
 * unsigned value passes through without conversion.
 */
using SybeTix;
using System;
using System.Runtime.ExceptionServices;
namespace GTL_vav_Interfaces
{
	public class PageNumberDescriptionWrapper : global::GTL_vav_Interfaces.AbstractPageDescriptionWrapper, global::GTL_vav_Interfaces.IPageNumberDescription
	{
		[HandleProcessCorruptedStateExceptions]
		public unsafe virtual uint getPageNumber()
		{
			uint result;
			try
			{
				uint num = global::Module1.PageNumberDescription_getPageNumber(*(long*)base.getWrappedClass().op_PointerDereference());
				result = num;
			}
			catch (Exception)
			{
				// The bare throw rethrows the same exception, so callers see the original one.
				throw;
			}
			return result;
		}
	}
}
