/*
 * Wraps a DisplayListRendererHandle; cleanup passes its native pointer to Module1.bblb and nulls
 * the field, so a second call does nothing.
 */
using System;


namespace GTL_displaylist_Interfaces
{
	public partial class DisplayListRendererWrapper : IDisplayListRenderer
	{
		protected global::DisplayListRendererHandle m_PortableObject;

		public global::DisplayListRendererHandle getWrappedClass()
		{
			return m_PortableObject;
		}

		public virtual unsafe void cleanup()
		{
			global::DisplayListRendererHandle local = m_PortableObject;
			if (local != null)
			{
				global::Module1.bblb(local.op_PointerDereference());
				m_PortableObject = null;
			}
			GC.KeepAlive(this);
		}

		/// <summary>
		/// Protected, so only derived types construct it; the field starts null until one of them
		/// assigns it.
		/// </summary>
		protected DisplayListRendererWrapper()
		{
		}
	}
}
