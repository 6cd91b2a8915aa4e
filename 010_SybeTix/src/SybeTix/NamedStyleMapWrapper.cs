/*
 * Creates and owns a native NativeBlock0688 through a NativeTileWrapper. The constructor allocates
 * and initializes the block, getWrappedClass hands out the wrapper, and cleanup passes the block
 * to axcx and then drops the wrapper.
 */
using System;
using DRABEVO;
using NativeLayouts;

namespace SybeTix
{
	public class NamedStyleMapWrapper : INamedStyleMap
	{
		protected NativeTileWrapper m_PortableObject;

		public NativeTileWrapper getWrappedClass()
		{
			return m_PortableObject;
		}

		public virtual unsafe void cleanup()
		{
			NativeTileWrapper wrapper = m_PortableObject;
			if (wrapper != null)
			{
				global::Module1.axcx(wrapper.op_PointerDereference());
				// Clearing the field makes a second cleanup call do nothing.
				m_PortableObject = null;
			}
			GC.KeepAlive(this);
		}

		public unsafe NamedStyleMapWrapper()
		{
			try
			{
				NativeBlock0688* block;
				// Sixteen bytes are requested, and the same size is passed to delete if
				// initialization fails.
				NativeBlock0688* memory = (NativeBlock0688*)global::Module1.@new(16uL);
				bool constructed = false;
				try
				{
					block = (memory != null) ? global::Module1.bqiv(memory) : null;
					constructed = true;
				}
				finally
				{
					// If bqiv throws, constructed is still false, so the raw allocation is freed
					// before the exception propagates.
					if (!constructed)
					{
						global::Module1.delete((void*)memory, 16uL);
					}
				}
				// A null block, or one whose first 8 bytes are zero, counts as a failed
				// construction.
				if (block == null || *(long*)block == 0L)
				{
					throw new DRABEVO.GtlWrappedConstructorFailedException();
				}
				m_PortableObject = new NativeTileWrapper(block);
			}
			catch (Exception ex)
			{
				throw ex;
			}
			GC.KeepAlive(this);
		}
	}
}
