/*
 * Forwards playback commands to a native object: play, pause, stepForward and stepReverse each
 * read the first eight bytes of the handle's block and pass them to Module1.brgx, brgw, brgv and
 * brgu respectively. The constructor is protected and empty, so m_PortableObject is null until a
 * derived type sets it; cleanup releases through Module1.bcqr and nulls the field.
 */
using System;
using System.Runtime.ExceptionServices;


namespace LanviNia
{
	public class DataAnimationControllerWrapper : IDataAnimationController
	{
		protected global::DataAnimationControllerHandle m_PortableObject;

		public global::DataAnimationControllerHandle getWrappedClass()
		{
			return m_PortableObject;
		}

		public virtual unsafe void cleanup()
		{
			global::DataAnimationControllerHandle local = m_PortableObject;
			if (local != null)
			{
				global::Module1.bcqr(local.op_PointerDereference());
				m_PortableObject = null;
			}
			GC.KeepAlive(this);
		}

		protected DataAnimationControllerWrapper()
		{
		}

		[HandleProcessCorruptedStateExceptions]
		public virtual unsafe void play()
		{
			try
			{
				// Each command needs a live handle: after cleanup m_PortableObject is null and
				// this dereference throws before any native call.
				global::Module1.brgx(*(long*)m_PortableObject.op_PointerDereference());
			}
			catch (Exception ex)
			{
				throw ex;
			}
			GC.KeepAlive(this);
		}

		[HandleProcessCorruptedStateExceptions]
		public virtual unsafe void pause()
		{
			try
			{
				global::Module1.brgw(*(long*)m_PortableObject.op_PointerDereference());
			}
			catch (Exception ex)
			{
				throw ex;
			}
			GC.KeepAlive(this);
		}

		[HandleProcessCorruptedStateExceptions]
		public virtual unsafe void stepForward()
		{
			try
			{
				global::Module1.brgv(*(long*)m_PortableObject.op_PointerDereference());
			}
			catch (Exception ex)
			{
				throw ex;
			}
			GC.KeepAlive(this);
		}

		[HandleProcessCorruptedStateExceptions]
		public virtual unsafe void stepReverse()
		{
			try
			{
				global::Module1.brgu(*(long*)m_PortableObject.op_PointerDereference());
			}
			catch (Exception ex)
			{
				throw ex;
			}
			GC.KeepAlive(this);
		}
	}
}
