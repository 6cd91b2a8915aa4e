/*
 * Keeps a color value and a flag for whether to use it in a native object that the constructor
 * allocates itself. The getters and setters pass the first 64-bit word behind m_PortableObject's
 * pointer to Module1 functions. cleanup releases the handle through Module1.axhk and nulls the
 * field.
 */
using System;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;
using DRABEVO;

namespace SybeTix
{
	public class PickResultWrapper : IPickResult
	{
		protected SortStateHandle m_PortableObject;

		public unsafe PickResultWrapper()
		{
			try
			{
				NativeLayouts.NativeBlock0795* ptr = null;
				// Takes a 16-byte block from Module1.@new and, if it is not null, hands it to
				// Module1.bqmo, whose result becomes ptr. flag records whether that step finished.
				NativeLayouts.NativeBlock0795* ptr2 = (NativeLayouts.NativeBlock0795*)Module1.@new(16uL);
				bool flag = false;
				try
				{
					if (ptr2 != null)
					{
						ptr = Module1.bqmo(ptr2);
					}
					flag = true;
				}
				finally
				{
					// If bqmo throws, flag is still false, so the 16-byte block is returned with
					// Module1.delete before the exception moves on.
					if (!flag)
					{
						Module1.delete((void*)ptr2, 16uL);
					}
				}
				// Construction fails when ptr is null, which also covers a null block from @new,
				// or when the first word it points to is zero. Both cases raise
				// GtlWrappedConstructorFailedException.
				if (ptr != null && *(long*)ptr != 0L)
				{
					m_PortableObject = new SortStateHandle(ptr);
				}
				else
				{
					throw new DRABEVO.GtlWrappedConstructorFailedException();
				}
			}
			catch (Exception baseException)
			{
				throw baseException;
			}
			GC.KeepAlive((object)this);
		}

		public SortStateHandle getWrappedClass()
		{
			return m_PortableObject;
		}

		public virtual unsafe void cleanup()
		{
			if (m_PortableObject != null)
			{
				Module1.axhk(m_PortableObject.op_PointerDereference());
				m_PortableObject = null;
			}
			GC.KeepAlive((object)this);
		}

		[HandleProcessCorruptedStateExceptions]
		public virtual unsafe uint getColor()
		{
			try
			{
				return Module1.bqmn(*(long*)m_PortableObject.op_PointerDereference());
			}
			catch (Exception ex)
			{
				throw ex;
			}
		}

		[HandleProcessCorruptedStateExceptions]
		public virtual unsafe void setColor(uint color)
		{
			try
			{
				Module1.bqmm(*(long*)m_PortableObject.op_PointerDereference(), color);
			}
			catch (Exception ex)
			{
				throw ex;
			}
			GC.KeepAlive((object)this);
		}

		[HandleProcessCorruptedStateExceptions]
		[return: MarshalAs(UnmanagedType.U1)]
		public virtual unsafe bool getShouldUseColor()
		{
			byte b;
			try
			{
				byte b2 = (Module1.bqml(*(long*)m_PortableObject.op_PointerDereference()) ? ((byte)1) : ((byte)0));
				b = b2;
			}
			catch (Exception e)
			{
				throw e;
			}
			return b != 0;
		}

		[HandleProcessCorruptedStateExceptions]
		public virtual unsafe void setShouldUseColor([MarshalAs(UnmanagedType.U1)] bool shouldUseColor)
		{
			try
			{
				Module1.bqmk(*(long*)m_PortableObject.op_PointerDereference(), shouldUseColor);
			}
			catch (Exception ex)
			{
				throw ex;
			}
			GC.KeepAlive((object)this);
		}
	}
}
