/*
 * Constructs a native object in a 16-byte block via Module1.brgr and keeps it in a
 * Data3DCoordinateHandle; cleanup passes the pointer to Module1.bcqo and clears the field so later
 * calls do nothing.
 */
using System;
using DRABEVO;


namespace LanviNia
{
	public class Data3DCoordinateWrapper : IData3DCoordinate
	{
		protected global::Data3DCoordinateHandle m_PortableObject;

		public global::Data3DCoordinateHandle getWrappedClass()
		{
			return m_PortableObject;
		}

		public virtual unsafe void cleanup()
		{
			global::Data3DCoordinateHandle local = m_PortableObject;
			if (local != null)
			{
				global::Module1.bcqo(local.op_PointerDereference());
				m_PortableObject = null;
			}
			GC.KeepAlive(this);
		}

		public unsafe Data3DCoordinateWrapper()
		{
			try
			{
				NativeLayouts.RawBlock131* instance;
				NativeLayouts.RawBlock131* ptr = (NativeLayouts.RawBlock131*)global::Module1.@new(16uL);
				bool flag = false;
				try
				{
					instance = ((ptr == null) ? null : global::Module1.brgr(ptr));
					flag = true;
				}
				finally
				{
					if (!flag)
					{
						global::Module1.delete((void*)ptr, 16uL);
					}
				}
				// Construction counts as failed when brgr yields null, which includes a null
				// allocation, or when the block's first eight bytes are zero.
				if (instance != null && *(long*)instance != 0)
				{
					m_PortableObject = new global::Data3DCoordinateHandle(instance);
				}
				else
				{
					throw new DRABEVO.GtlWrappedConstructorFailedException();
				}
			}
			catch (Exception ex)
			{
				throw ex;
			}
			GC.KeepAlive(this);
		}
	}
}
