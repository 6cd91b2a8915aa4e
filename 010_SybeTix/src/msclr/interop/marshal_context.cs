/*
 * Collects objects in _clean_up_list and, on Dispose, disposes each one that implements
 * IDisposable in list order; other entries are skipped.
 */
using System;
using System.Collections.Generic;

namespace msclr.interop
{
	internal class marshal_context : IDisposable
	{
		internal readonly LinkedList<object> _clean_up_list;

		public marshal_context()
		{
			_clean_up_list = new LinkedList<object>();
		}

		private void CleanUp()
		{
			foreach (object item in _clean_up_list)
			{
				IDisposable disposable = item as IDisposable;
				if (disposable != null)
				{
					disposable.Dispose();
				}
			}
		}

		protected virtual void Dispose(bool A_0)
		{
			// Only the explicit dispose path cleans up; with false nothing is released.
			if (A_0)
			{
				CleanUp();
			}
		}

		public void Dispose()
		{
			Dispose(true);
			GC.SuppressFinalize(this);
		}
	}
}
