using System.Runtime.InteropServices;

/// <summary>
/// The 16-byte shared-pointer blocks the handles hold: word 0 is the object, word 1 its count.
/// </summary>
internal static unsafe class SharedPointerBlock
{
	/// <summary>
	/// Allocates a block and moves the given shared pointer into it; an empty block when none is given.
	/// </summary>
	internal static T* Take<T>(T* source) where T : unmanaged
	{
		T* block = (T*)NativeMemory.AllocZeroed((nuint)sizeof(T));
		if (source != null)
		{
			*block = *source;
			*source = default;
		}
		return block;
	}

	internal static void Free<T>(ref T* block) where T : unmanaged
	{
		NativeMemory.Free(block);
		block = null;
	}
}
