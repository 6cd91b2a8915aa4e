/*
 * Holds a NativeHandleHolderSeventeen in m_PortableObject, returns a source type computed by
 * Module1.boaq, and hands the pointer to Module1.akas in cleanup.
 */
using System;
using System.Runtime.ExceptionServices;
using BIRD;

namespace NorveTor
{
	public class FilterDescriptionWrapper : IFilterDescription
	{
		protected NativeHandleHolderSeventeen m_PortableObject;

		public NativeHandleHolderSeventeen getWrappedClass()
		{
			return m_PortableObject;
		}

		/// <summary>
		/// Passes the held pointer, not dereferenced, to Module1.akas and then nulls the field, so
		/// a second call skips that step.
		/// </summary>
		public virtual unsafe void cleanup()
		{
			NativeHandleHolderSeventeen holder = m_PortableObject;
			if (holder != null)
			{
				Module1.akas(holder.op_PointerDereference());
				m_PortableObject = null;
			}
			GC.KeepAlive(this);
		}

		protected FilterDescriptionWrapper()
		{
		}

		[HandleProcessCorruptedStateExceptions]
		public virtual unsafe FilterDescriptionSource getSourceType()
		{
			FilterDescriptionSource result;
			try
			{
				// After cleanup, m_PortableObject is null and this line throws
				// NullReferenceException.
				BIRD.FilterDescriptionSource.type intermediary = Module1.boaq(*m_PortableObject.op_PointerDereference());
				result = (NorveTor.FilterDescriptionSource)intermediary;
				return result;
			}
			catch (Exception ex)
			{
				throw ex;
			}
		}
	}
}
