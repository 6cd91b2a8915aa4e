/*
 * Holds a NativeHandleHolderEighteen in m_PortableObject, calls Module1.bpxa on the dereferenced
 * native object, and hands the pointer to Module1.awim in cleanup.
 */
using System;
using System.Runtime.ExceptionServices;

namespace SybeTix
{
	public class ExpressionWrapper : IExpression
	{
		protected NativeHandleHolderEighteen m_PortableObject;

		public NativeHandleHolderEighteen getWrappedClass()
		{
			return m_PortableObject;
		}

		/// <summary>
		/// Passes the pointer to Module1.awim and then nulls the field, so a repeat call does
		/// nothing but the KeepAlive.
		/// </summary>
		public virtual unsafe void cleanup()
		{
			NativeHandleHolderEighteen holder = m_PortableObject;
			if (holder != null)
			{
				Module1.awim(holder.op_PointerDereference());
				m_PortableObject = null;
			}
			GC.KeepAlive(this);
		}

		protected ExpressionWrapper()
		{
		}

		[HandleProcessCorruptedStateExceptions]
		public virtual unsafe void debugLogInvalidExpression()
		{
			try
			{
				Module1.bpxa(*m_PortableObject.op_PointerDereference());
			}
			catch (Exception ex)
			{
				throw ex;
			}
			GC.KeepAlive(this);
		}
	}
}
