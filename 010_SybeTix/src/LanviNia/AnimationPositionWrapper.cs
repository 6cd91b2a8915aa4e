/*
 * Builds a native object and forwards calls to it: the constructor allocates 16 bytes, initialises
 * them with Module1.brbk and wraps the result in an AnimationPositionHandle; getInterpolation gets
 * its float from Module1.brbh, and cleanup releases through Module1.bbua.
 */
using System;
using System.Runtime.ExceptionServices;
using DRABEVO;


namespace LanviNia
{
	public class AnimationPositionWrapper : IAnimationPosition
	{
		protected global::AnimationPositionHandle m_PortableObject;

		public global::AnimationPositionHandle getWrappedClass()
		{
			return m_PortableObject;
		}

		public virtual unsafe void cleanup()
		{
			global::AnimationPositionHandle local = m_PortableObject;
			if (local != null)
			{
				global::Module1.bbua(local.op_PointerDereference());
				m_PortableObject = null;
			}
			GC.KeepAlive(this);
		}

		public unsafe AnimationPositionWrapper()
		{
			try
			{
				NativeLayouts.RawBlock060* instance;
				NativeLayouts.RawBlock060* ptr = (NativeLayouts.RawBlock060*)global::Module1.@new(16uL);
				// Stays false if brbk throws, so the finally block deletes the 16-byte allocation
				// before the exception propagates.
				bool flag = false;
				try
				{
					instance = ((ptr == null) ? null : global::Module1.brbk(ptr));
					flag = true;
				}
				finally
				{
					if (!flag)
					{
						global::Module1.delete((void*)ptr, 16uL);
					}
				}
				// A null result, for example when @new returned null, or a zero first eight bytes
				// both end in GtlWrappedConstructorFailedException.
				if (instance != null && *(long*)instance != 0)
				{
					m_PortableObject = new global::AnimationPositionHandle(instance);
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

		[HandleProcessCorruptedStateExceptions]
		public virtual unsafe float getInterpolation()
		{
			try
			{
				// After cleanup m_PortableObject is null, so this dereference throws before brbh
				// is reached.
				return global::Module1.brbh(*(long*)m_PortableObject.op_PointerDereference());
			}
			catch (Exception ex)
			{
				throw ex;
			}
		}
	}
}
