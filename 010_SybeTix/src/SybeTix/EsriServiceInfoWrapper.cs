/*
 * Owns a NativeStringHandle2 in m_PortableObject. cleanup passes its pointer to awhe and clears
 * the field, so a repeated call skips the release, and the protected constructor leaves the handle
 * null.
 */
using System;

namespace SybeTix
{
	public class EsriServiceInfoWrapper : IEsriServiceInfo
	{
		protected NativeStringHandle2 m_PortableObject;

		public NativeStringHandle2 getWrappedClass()
		{
			return this.m_PortableObject;
		}

		public virtual unsafe void cleanup()
		{
			NativeStringHandle2 portableObject = this.m_PortableObject;
			if (portableObject != null)
			{
				Module1.awhe(portableObject.op_PointerDereference());
				this.m_PortableObject = null;
			}
			GC.KeepAlive(this);
		}

		protected EsriServiceInfoWrapper()
		{
		}
	}
}
