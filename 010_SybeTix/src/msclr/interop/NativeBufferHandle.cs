/*
 * Holds an sbyte buffer pointer for the interop layer; Destroy and both Dispose branches all route
 * to FreeBuffer, so a second Dispose finds _ptr null and makes no native call.
 */
using System;
using System.Runtime.ExceptionServices;

namespace msclr.interop
{
	internal class NativeBufferHandle : context_node_base, IDisposable
	{
		private unsafe sbyte* _ptr;

		private void Destroy()
		{
			FreeBuffer();
		}

		/// <summary>
		/// Frees the buffer through Module1.bnpq once; _ptr is cleared
		/// afterwards.
		/// </summary>
		private unsafe void FreeBuffer()
		{
			if (_ptr != null)
			{
				global::Module1.bnpq((void*)_ptr);
				_ptr = null;
			}
			GC.KeepAlive(this);
		}

		[HandleProcessCorruptedStateExceptions]
		protected virtual void Dispose(bool A_0)
		{
			if (A_0)
			{
				FreeBuffer();
				return;
			}
			FreeBuffer();
		}

		public void Dispose()
		{
			Dispose(true);
			GC.SuppressFinalize(this);
		}
	}
}
