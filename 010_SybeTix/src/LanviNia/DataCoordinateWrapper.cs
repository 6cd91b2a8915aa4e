/*
 * Allocates a 16-byte native block, initialises it with Module1.brhm and stores it in a
 * DataCoordinateHandle; cleanup releases through Module1.bcrd and nulls the field, making a second
 * cleanup a no-op.
 */
using System;
using DRABEVO;


namespace LanviNia
{
	public class DataCoordinateWrapper : IDataCoordinate
	{
		protected global::DataCoordinateHandle m_PortableObject;

		public global::DataCoordinateHandle getWrappedClass()
		{
			return m_PortableObject;
		}

		public virtual unsafe void cleanup()
		{
			global::DataCoordinateHandle local = m_PortableObject;
			if (local != null)
			{
				global::Module1.bcrd(local.op_PointerDereference());
				m_PortableObject = null;
			}
			GC.KeepAlive(this);
		}

		public unsafe DataCoordinateWrapper()
		{
			try
			{
				NativeLayouts.NativeRecord0043* instance;
				NativeLayouts.NativeRecord0043* ptr = (NativeLayouts.NativeRecord0043*)global::Module1.@new(16uL);
				// Becomes true only once brhm returns; if brhm throws, the finally block deletes
				// the 16-byte block before the exception propagates.
				bool flag = false;
				try
				{
					instance = ((ptr == null) ? null : global::Module1.brhm(ptr));
					flag = true;
				}
				finally
				{
					if (!flag)
					{
						global::Module1.delete((void*)ptr, 16uL);
					}
				}
				if (instance != null && *(long*)instance != 0)
				{
					m_PortableObject = new global::DataCoordinateHandle(instance);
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
