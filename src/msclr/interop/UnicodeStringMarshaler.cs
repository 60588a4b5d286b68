using System;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;

namespace msclr.interop
{
	internal class UnicodeStringMarshaler : context_node_base, IDisposable
	{
		private IntPtr _ip;

		/// <param name="_to_object">A pointer that receives the native copy of the string.</param>
		/// <param name="_from_object">A <see langword="String" /> object.</param>
		public unsafe UnicodeStringMarshaler(char** _to_object, string _from_object)
		{
			// Copies the string to unmanaged memory as null-terminated UTF-16; the caller's
			// pointer is valid until Dispose. A null string gives IntPtr.Zero.
			_ip = Marshal.StringToHGlobalUni(_from_object);
			*_to_object = (char*)_ip.ToPointer();
		}

		private void FreeString()
		{
			// A zero pointer, as from a null string, is not passed to FreeHGlobal.
			if (_ip != IntPtr.Zero)
			{
				Marshal.FreeHGlobal(_ip);
			}
		}

		/// <param name="disposing">Specifies whether <see langword="Dispose" /> was called.</param>
		[HandleProcessCorruptedStateExceptions]
		protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
		{
			if (disposing)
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
