/*
 * Holds a GraphRenderHelperHandle behind IGraphRenderHelper; cleanup passes the pointer to
 * Module1.bdxh, then sets the field to null so a repeated cleanup does nothing.
 */
using System;


namespace LanviNia
{
	public class GraphRenderHelperWrapper : IGraphRenderHelper
	{
		protected global::GraphRenderHelperHandle m_PortableObject;

		public global::GraphRenderHelperHandle getWrappedClass()
		{
			return m_PortableObject;
		}

		public virtual unsafe void cleanup()
		{
			global::GraphRenderHelperHandle local = m_PortableObject;
			if (local != null)
			{
				global::Module1.bdxh(local.op_PointerDereference());
				m_PortableObject = null;
			}
			GC.KeepAlive(this);
		}

		protected GraphRenderHelperWrapper()
		{
		}
	}
}
