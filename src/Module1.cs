using System;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using Angou10;

internal static class Module1
{
	/// <summary>
	/// Releases a buffer that the msclr helpers allocated; a null pointer is a no-op.
	/// </summary>
	internal unsafe static void Free(sbyte* ptr)
	{
		Marshal.FreeHGlobal((IntPtr)ptr);
	}

	[STAThread]
	public static void Main()
	{
		Application.EnableVisualStyles();
		Application.SetCompatibleTextRenderingDefault(false);
		Application.Run(new MyForm());
	}
}
