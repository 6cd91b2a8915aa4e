/*
 * Wraps a DataViewParserHandle; cleanup passes its pointer to Module1.bcuf and then nulls the
 * field, so a second call skips the native release.
 */
using System;


namespace LanviNia
{
	public class DataViewParserWrapper : IDataViewParser
	{
		protected global::DataViewParserHandle m_PortableObject;

		public global::DataViewParserHandle getWrappedClass()
		{
			return m_PortableObject;
		}

		public virtual unsafe void cleanup()
		{
			global::DataViewParserHandle local = m_PortableObject;
			if (local != null)
			{
				global::Module1.bcuf(local.op_PointerDereference());
				m_PortableObject = null;
			}
			GC.KeepAlive(this);
		}

		protected DataViewParserWrapper()
		{
		}
	}
}
