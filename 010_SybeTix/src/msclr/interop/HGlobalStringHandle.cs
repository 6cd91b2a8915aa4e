/*
 * Copies a managed string into unmanaged memory with Marshal.StringToHGlobalUni, writes the
 * resulting char pointer into the caller's slot, and frees that memory with Marshal.FreeHGlobal on
 * Destroy or either Dispose path.
 */
using System;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;

namespace msclr.interop
{
	internal class HGlobalStringHandle : context_node_base, IDisposable
	{
		private IntPtr _ip;

		public unsafe HGlobalStringHandle(char** _to_object, string _from_object)
		{
			IntPtr intPtr = Marshal.StringToHGlobalUni(_from_object);
			_ip = intPtr;
			*_to_object = (char*)_ip.ToPointer();
		}

		private void Destroy()
		{
			FreeString();
		}

		private void FreeString()
		{
			// StringToHGlobalUni returns zero for a null string, and then there is nothing to
			// free.
			if (_ip != IntPtr.Zero)
			{
				Marshal.FreeHGlobal(_ip);
			}
		}

		[HandleProcessCorruptedStateExceptions]
		protected virtual void Dispose(bool A_0)
		{
			if (A_0)
			{
				FreeString();
				return;
			}
			FreeString();
		}

		public void Dispose()
		{
			Dispose(true);
			GC.SuppressFinalize(this);
		}
	}
}
