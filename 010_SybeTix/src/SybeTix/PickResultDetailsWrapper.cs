/*
 * Creates a native pick result details object in a 16-byte allocation, checks it, wraps it in a
 * PickResultDetailsHandle, and releases it through cleanup.
 */
using System;
using DRABEVO;
using NativeLayouts;

namespace SybeTix;

public class PickResultDetailsWrapper : IPickResultDetails
{
	protected PickResultDetailsHandle m_PortableObject;

	public PickResultDetailsHandle getWrappedClass()
	{
		return m_PortableObject;
	}

	public virtual unsafe void cleanup()
	{
		PickResultDetailsHandle obj = m_PortableObject;
		if (obj != null)
		{
			Module1.ReleasePickResultDetails(obj.op_PointerDereference());
			m_PortableObject = null;
		}
		GC.KeepAlive(this);
	}

	public unsafe PickResultDetailsWrapper()
	{
		try
		{
			NativeBlock0808* ptr;
			// Allocates 16 bytes. A null result skips construction and leaves ptr null.
			NativeBlock0808* memory = (NativeBlock0808*)Module1.@new(16uL);
			bool constructed = false;
			try
			{
				ptr = (memory != null) ? Module1.ConstructPickResultDetails(memory) : null;
				constructed = true;
			}
			finally
			{
				// constructed stays false only if ConstructPickResultDetails threw, so the raw
				// memory is freed before the exception propagates.
				if (!constructed)
				{
					Module1.delete((void*)memory, 16uL);
				}
			}
			// Rejects a null pointer, for example from a failed allocation, or one whose first
			// 64-bit word is zero, by throwing GtlWrappedConstructorFailedException.
			if (ptr == null || *(long*)ptr == 0L)
			{
				throw new DRABEVO.GtlWrappedConstructorFailedException();
			}
			m_PortableObject = new PickResultDetailsHandle(ptr);
		}
		catch (Exception ex)
		{
			throw ex;
		}
		GC.KeepAlive(this);
	}
}
