/*
 * Wraps a GraphParserUtilHandle; cleanup releases its pointer through Module1.bdxe and nulls the
 * field, so only the first call after assignment reaches native code.
 */
using System;


namespace LanviNia
{
	public class GraphParserUtilWrapper : IGraphParserUtil
	{
		protected global::GraphParserUtilHandle m_PortableObject;

		public global::GraphParserUtilHandle getWrappedClass()
		{
			return m_PortableObject;
		}

		public virtual unsafe void cleanup()
		{
			global::GraphParserUtilHandle local = m_PortableObject;
			if (local != null)
			{
				global::Module1.bdxe(local.op_PointerDereference());
				m_PortableObject = null;
			}
			GC.KeepAlive(this);
		}

		protected GraphParserUtilWrapper()
		{
		}
	}
}
