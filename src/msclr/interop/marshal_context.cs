/*
 * Collects objects in a linked list. When disposed, it disposes each item that implements
 * IDisposable, in list order, and skips all other items.
 */
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;

namespace msclr.interop
{
	internal class marshal_context : IDisposable
	{
		public class EmptyScope
		{
		}

		internal readonly LinkedList<object> _clean_up_list;

		public marshal_context()
		{
			_clean_up_list = new LinkedList<object>();
		}

		private void DisposeCleanUpList()
		{
			foreach (object item in _clean_up_list)
			{
				if (item is IDisposable)
				{
					((IDisposable)item).Dispose();
				}
			}
		}

		/// <param name="disposing">Specifies whether <see langword="Dispose" /> was called.</param>
		protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
		{
			if (disposing)
			{
				// With disposing false, the list is left untouched.
				DisposeCleanUpList();
			}
		}

		public void Dispose()
		{
			Dispose(true);
			GC.SuppressFinalize(this);
		}
	}
}
