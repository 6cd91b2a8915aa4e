/*
 * Gets and sets the scope type of a native variable scope condition, converting between the
 * managed VariableScopeType enum and the native type by numeric value. Both directions pass the
 * address read from the wrapped pointer. The getter calls GC.KeepAlive before the cast and the
 * setter calls it after the native call, so the wrapper stays reachable while the native code
 * runs.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.ExceptionServices;
using System.Windows;
using System.Windows.Forms.Integration;
using SybeTix;
using System.Runtime.Versioning;

namespace SybeTix
{
	public class VariableScopeConditionWrapper:RuleConditionWrapper,IVariableScopeCondition
	{
		[HandleProcessCorruptedStateExceptions]
		public virtual unsafe VariableScopeType getScopeType()
		{
			commons.VariableScopeType.type type;
			VariableScopeType result;
			try
			{
				
				type = Module1.VariableScopeCondition_getScopeType(*(long*)getWrappedClass().op_PointerDereference());
				GC.KeepAlive(this);
				result = (VariableScopeType)type;
			}
			catch(Exception ex)
			{
				throw ex;
			}
			return result;
		}
		
		[HandleProcessCorruptedStateExceptions]
		public virtual unsafe void setScopeType(VariableScopeType scopeType)
		{
			try
			{
				
				Module1.VariableScopeCondition_setScopeType(*(long*)getWrappedClass().op_PointerDereference(), (commons.VariableScopeType.type)scopeType);
			}
			catch(Exception ex)
			{
				throw ex;
			}
			GC.KeepAlive(this);
		}
	}
}
