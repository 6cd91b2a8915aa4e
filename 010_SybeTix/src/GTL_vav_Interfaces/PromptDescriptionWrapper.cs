/*
 * Fetches the prompt operation from native code and converts the native vav enum to the managed
 * GTL_vav_Interfaces enum with a numeric cast.
 */
using System;
using System.Runtime.ExceptionServices;
using SybeTix;
namespace GTL_vav_Interfaces
{
	public class PromptDescriptionWrapper : global::GTL_vav_Interfaces.AbstractDescriptionWrapper, global::GTL_vav_Interfaces.IPromptDescription
	{
		[HandleProcessCorruptedStateExceptions]
		public unsafe virtual global::GTL_vav_Interfaces.PromptOperation getOperation()
		{
			global::vav.PromptOperation.type operation;
			global::GTL_vav_Interfaces.PromptOperation result;
			try
			{
				operation = global::Module1.PromptDescription_getOperation(*(long*)base.getWrappedClass().op_PointerDereference());
				// The cast copies the underlying number. A native value with no matching managed
				// member still yields that number rather than an error.
				result = (global::GTL_vav_Interfaces.PromptOperation)operation;
			}
			catch (Exception)
			{
				throw;
			}
			return result;
		}
	}
}
