using System;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;

namespace msclr.interop
{
	internal class NativeBuffer : context_node_base, IDisposable
	{
		private unsafe sbyte* _ptr;

		private unsafe void FreeBuffer()
		{
			Module1.Free(_ptr);
		}

		/// <param name="disposing">Specifies whether <see langword="Dispose" /> was called.</param>
		[HandleProcessCorruptedStateExceptions]
		protected virtual unsafe void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
		{
			// Both paths pass _ptr to Module1.Free; disposing only decides whether that happens
			// directly or through FreeBuffer.
			if (disposing)
			{
				Module1.Free(_ptr);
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
