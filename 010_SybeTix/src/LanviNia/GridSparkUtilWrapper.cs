/*
 * Wraps a GridSparkUtilHandle; cleanup sends its pointer to Module1.beol, clears the field so a
 * second call is skipped, and keeps the wrapper alive meanwhile.
 */
using System;


namespace LanviNia
{
	public class GridSparkUtilWrapper : IGridSparkUtil
	{
		protected global::GridSparkUtilHandle m_PortableObject;

		public global::GridSparkUtilHandle getWrappedClass()
		{
			return m_PortableObject;
		}

		public virtual unsafe void cleanup()
		{
			global::GridSparkUtilHandle local = m_PortableObject;
			if (local != null)
			{
				global::Module1.beol(local.op_PointerDereference());
				m_PortableObject = null;
			}
			GC.KeepAlive(this);
		}

		protected GridSparkUtilWrapper()
		{
		}
	}
}
