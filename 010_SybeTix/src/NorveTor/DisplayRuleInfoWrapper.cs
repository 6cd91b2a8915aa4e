/*
 * Reads a display rule's type, condition scope and indicator display type from the native object
 * behind m_PortableObject. Each getter reads the first 64-bit word at the handle's pointer, passes
 * it to its own Module1 function and casts the returned BIRD enum to the NorveTor enum of the same
 * name. cleanup passes the handle's pointer to Module1.ajml and drops the handle.
 */
using System;
using System.Runtime.ExceptionServices;

namespace NorveTor
{
	public class DisplayRuleInfoWrapper : IDisplayRuleInfo
	{
		/// <summary>
		/// Starts out null, because the protected constructor sets nothing, and goes back to null
		/// after cleanup. After that, every getter throws NullReferenceException when it
		/// dereferences it.
		/// </summary>
		protected DisplayRuleHandle m_PortableObject;

		public DisplayRuleHandle getWrappedClass()
		{
			return m_PortableObject;
		}

		public virtual unsafe void cleanup()
		{
			if (m_PortableObject != null)
			{
				Module1.ajml(m_PortableObject.op_PointerDereference());
				m_PortableObject = null;
			}
			GC.KeepAlive((object)this);
		}

		protected DisplayRuleInfoWrapper()
		{
		}

		[HandleProcessCorruptedStateExceptions]
		public virtual unsafe DisplayRuleType getType()
		{
			BIRD.DisplayRuleType.type type;
			DisplayRuleType result;
			try
			{
				type = Module1.bnys(*(long*)m_PortableObject.op_PointerDereference());
				// The cast keeps the numeric value, so the BIRD and NorveTor enums must number
				// their members the same way.
				result = (NorveTor.DisplayRuleType)type;
			}
			catch (Exception ex)
			{
				throw ex;
			}
			return result;
		}

		[HandleProcessCorruptedStateExceptions]
		public virtual unsafe ConditionScope getScope()
		{
			BIRD.ConditionScope.type type;
			ConditionScope result;
			try
			{
				type = Module1.bnyv(*(long*)m_PortableObject.op_PointerDereference());
				result = (NorveTor.ConditionScope)type;
			}
			catch (Exception ex)
			{
				throw ex;
			}
			return result;
		}

		[HandleProcessCorruptedStateExceptions]
		public virtual unsafe IndicatorDisplayType getIndicatorDisplayType()
		{
			BIRD.IndicatorDisplayType.type type;
			IndicatorDisplayType result;
			try
			{
				type = Module1.bnyt(*(long*)m_PortableObject.op_PointerDereference());
				result = (NorveTor.IndicatorDisplayType)type;
			}
			catch (Exception ex)
			{
				throw ex;
			}
			return result;
		}
	}
}
