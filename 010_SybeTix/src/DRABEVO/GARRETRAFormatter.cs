/*
 * Releases a native object: each release path reads a 64-bit value through the pointer from
 * Module1.GetInstancePointer and passes it to Module1.ReleaseObject.
 */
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
			// The handle is read fresh on each call, because this class stores no handle of its
			// own.
			Module1.ReleaseObject(*(long*)Module1.GetInstancePointer());
		}

		public unsafe void cleanup()
		{
			Module1.ReleaseObject(*(long*)Module1.GetInstancePointer());
		}

		protected virtual unsafe void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
		{
			// Release runs only when called with true, as from Dispose().
			if (disposing)
			{
				Module1.ReleaseObject(*(long*)Module1.GetInstancePointer());
			}
		}

		public void Dispose()
		{
			Dispose(true);
			GC.SuppressFinalize((object)this);
		}
	}
}
