/*
 * Tracks native memory created while marshaling and frees it on disposal. marshal_context keeps a
 * list of cleanup objects and disposes every IDisposable in it. The string holders release their
 * buffers from Dispose or, if that is never called, from their finalizers.
 */
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;

namespace msclr.interop
{
	internal class context_node_base
	{
		public static bool _Needs_Context = true;
	}

	internal class NativeStringBuffer : context_node_base, IDisposable
	{
		private unsafe sbyte* _ptr;

		~NativeStringBuffer()
		{
			Dispose(false);
		}

		protected virtual unsafe void Dispose(bool disposing)
		{
			NativeMethods.DeleteArray(_ptr);
		}

		public void Dispose()
		{
			Dispose(true);
			GC.SuppressFinalize(this);
		}
	}

	internal class MarshaledUnicodeString : context_node_base, IDisposable
	{
		private IntPtr _ip;

		public unsafe MarshaledUnicodeString(char** _to_object, string _from_object)
		{
			// Copies the string into unmanaged memory as null-terminated UTF-16 and hands its
			// address back through _to_object. That address stays valid until this object frees
			// it.
			_ip = Marshal.StringToHGlobalUni(_from_object);
			*_to_object = (char*)_ip.ToPointer();
		}

		~MarshaledUnicodeString()
		{
			Dispose(false);
		}

		private void FreeHandle()
		{
			// A zero handle, as StringToHGlobalUni returns for a null string, means there is
			// nothing to free.
			if (_ip != IntPtr.Zero)
			{
				Marshal.FreeHGlobal(_ip);
			}
		}

		protected virtual void Dispose(bool disposing)
		{
			FreeHandle();
		}

		public void Dispose()
		{
			Dispose(true);
			GC.SuppressFinalize(this);
		}
	}

	internal class marshal_context : IDisposable
	{
		internal readonly LinkedList<object> _clean_up_list = new LinkedList<object>();

		protected virtual void Dispose(bool disposing)
		{
			if (disposing)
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
		}

		public void Dispose()
		{
			Dispose(true);
			GC.SuppressFinalize(this);
		}
	}
}
