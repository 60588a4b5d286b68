/*
 * Checks the marshaling helpers that the analysis relies on. UnicodeStringMarshaler gives a
 * null-terminated copy, or a null pointer for null, and marshal_context disposes its clean-up list
 * in order.
 */
using System;
using System.Collections.Generic;
using msclr.interop;
using Xunit;

namespace Angou10.Tests
{
	public class MarshalTests
	{
		/// <summary>
		/// Records itself in the shared list when disposed, so the test can read the disposal
		/// order.
		/// </summary>
		private class Item : IDisposable
		{
			private readonly List<Item> _disposed;

			public Item(List<Item> disposed)
			{
				_disposed = disposed;
			}

			public void Dispose()
			{
				_disposed.Add(this);
			}
		}

		[Fact]
		public unsafe void UnicodeStringMarshalerCopiesTheStringWithATerminatingNull()
		{
			char* p;
			using (new UnicodeStringMarshaler(&p, "暗号ab"))
			{
				Assert.Equal("暗号ab", new string(p, 0, 4));
				Assert.Equal('\0', p[4]);
			}
			UnicodeStringMarshaler marshaler = new UnicodeStringMarshaler(&p, null);
			Assert.True(p == null);
			marshaler.Dispose();
		}

		[Fact]
		public void MarshalContextDisposesItsItemsInOrderAndSkipsTheOthers()
		{
			List<Item> disposed = new List<Item>();
			Item first = new Item(disposed);
			Item second = new Item(disposed);
			marshal_context context = new marshal_context();
			context._clean_up_list.AddLast(first);
			// A non-disposable entry must be passed over without breaking the loop.
			context._clean_up_list.AddLast("not disposable");
			context._clean_up_list.AddLast(second);
			context.Dispose();
			Assert.Equal(new[] { first, second }, disposed);
		}
	}
}
