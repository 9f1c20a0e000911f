/*
 * Two eight-byte value types stand in for native objects that native routines copy and destroy. In
 * each, the single long field only reserves the storage. The static, pointer-taking CopyFrom and
 * Destruct forward to NativeMethods.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace NativeLayout
{
	[StructLayout(LayoutKind.Sequential, Size = 8)]
	[NativeCppClass]
	public struct NativeValueHolder
	{
		private long m_Value;

		public static unsafe void CopyFrom(NativeValueHolder* target, NativeValueHolder* source)
		{
			// A null target makes the copy a no-op, and source is handed on as given.
			if (target != null)
			{
				NativeMethods.CopyNativeValueHolder(target, source);
			}
		}

		public static unsafe void Destruct(NativeValueHolder* target)
		{
			NativeMethods.DestroyNativeValueHolder(target);
		}
	}

	[StructLayout(LayoutKind.Sequential, Size = 8)]
	[NativeCppClass]
	public struct NativeBlockHandle
	{
		private long m_Value;

		public static unsafe void CopyFrom(NativeBlockHandle* target, NativeBlockHandle* source)
		{
			if (target != null)
			{
				NativeMethods.CopyNativeBlockHandle(target, source);
			}
		}

		public static unsafe void Destruct(NativeBlockHandle* target)
		{
			NativeMethods.DestroyNativeBlockHandle(target);
		}
	}
}
