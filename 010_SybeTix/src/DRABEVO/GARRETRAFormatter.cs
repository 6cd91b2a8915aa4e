using System;
using System.Runtime.InteropServices;

namespace DRABEVO
{
	public class GARRETRAFormatter : IDisposable
	{
		public GARRETRAFormatter()
		{
		}

		private unsafe void ReleaseNative()
		{
			// Reads the instance slot as a 64-bit value and releases the native object it holds.
			NativeMethods.ReleaseObject(*(long*)NativeMethods.GetInstancePointer());
		}

		public unsafe void cleanup()
		{
			NativeMethods.ReleaseObject(*(long*)NativeMethods.GetInstancePointer());
		}

		protected virtual unsafe void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
		{
			// Native memory is freed only when disposing is true; a call with false releases
			// nothing.
			if (disposing)
			{
				NativeMethods.ReleaseObject(*(long*)NativeMethods.GetInstancePointer());
			}
		}

		public void Dispose()
		{
			Dispose(true);
			GC.SuppressFinalize((object)this);
		}
	}
}
