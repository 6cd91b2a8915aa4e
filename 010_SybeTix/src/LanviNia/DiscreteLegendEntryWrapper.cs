/*
 * Holds a DiscreteLegendEntryHandle set by derived types, the constructor being protected; cleanup
 * hands its pointer to Module1.bczn and nulls the field so repeat calls do nothing.
 */
using System;


namespace LanviNia
{
	public class DiscreteLegendEntryWrapper : IDiscreteLegendEntry
	{
		protected global::DiscreteLegendEntryHandle m_PortableObject;

		public global::DiscreteLegendEntryHandle getWrappedClass()
		{
			return m_PortableObject;
		}

		public virtual unsafe void cleanup()
		{
			global::DiscreteLegendEntryHandle local = m_PortableObject;
			if (local != null)
			{
				global::Module1.bczn(local.op_PointerDereference());
				m_PortableObject = null;
			}
			GC.KeepAlive(this);
		}

		protected DiscreteLegendEntryWrapper()
		{
		}
	}
}
