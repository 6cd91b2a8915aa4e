/*
 * Wraps a GenerateNetworkTimingChartHandle assigned by derived types; cleanup passes the native
 * pointer to Module1.bdud, clears the field so repeat calls skip it, and keeps the wrapper alive
 * until it returns.
 */
using System;


namespace LanviNia
{
	public class GenerateNetworkTimingChartWrapper : IGenerateNetworkTimingChart
	{
		protected global::GenerateNetworkTimingChartHandle m_PortableObject;

		public global::GenerateNetworkTimingChartHandle getWrappedClass()
		{
			return m_PortableObject;
		}

		public virtual unsafe void cleanup()
		{
			global::GenerateNetworkTimingChartHandle local = m_PortableObject;
			if (local != null)
			{
				global::Module1.bdud(local.op_PointerDereference());
				m_PortableObject = null;
			}
			GC.KeepAlive(this);
		}

		protected GenerateNetworkTimingChartWrapper()
		{
		}
	}
}
