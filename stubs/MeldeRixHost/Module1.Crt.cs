// Stands in for the C runtime that 002's Module1 binds in its own image: the sized operator
// new/delete and its large-block path, the allocation-length errors, the maths wrappers (each computes
// what its call sites use), the C++/CLI module startup state, exit lists and global lock, and the
// system's EncodePointer/DecodePointer.
using System;
using System.Numerics;
using System.Runtime.InteropServices;

internal partial class Module1
{
	internal unsafe static partial void* Allocate(ulong p0)
	{
		return NativeMemory.Alloc((nuint)p0);
	}

	internal unsafe static partial void delete(void* p0, ulong p1)
	{
		NativeMemory.Free(p0);
	}

	internal static unsafe void* AllocateLarge(ulong bytes) => Allocate(bytes);

	internal static void ThrowBadArrayLength() => throw new OutOfMemoryException("bad array new length");

	internal static void ThrowVectorTooLong() => throw new InvalidOperationException("vector too long");

	internal static partial float Atan2Float(float p0, float p1)
	{
		return MathF.Atan2(p0, p1);
	}

	internal static partial double Atan2Double(double p0, double p1)
	{
		return Math.Atan2(p0, p1);
	}

	internal static partial double CosineDouble(double p0)
	{
		return Math.Cos(p0);
	}

	internal static partial double SineDouble(double p0)
	{
		return Math.Sin(p0);
	}

	internal static partial float SqrtFloat(float p0)
	{
		return MathF.Sqrt(p0);
	}

	/// <summary> The index of the highest set bit (floor of log2; 0 for 0). </summary>
	internal static partial uint FloorLog2(ulong p0)
	{
		return (uint)BitOperations.Log2(p0);
	}

	internal static unsafe float DotProductFloat(cadcam.FloatCell* a, cadcam.FloatCell* b)
	{
		float* x = (float*)a, y = (float*)b;
		return x[0] * y[0] + x[1] * y[1] + x[2] * y[2];
	}

	internal static unsafe double DotProduct(cadcam.Vector* a, cadcam.Vector* b)
	{
		double* x = (double*)a, y = (double*)b;
		return x[0] * y[0] + x[1] * y[1] + x[2] * y[2];
	}

	/// <summary> The squared length of a two-double cell. </summary>
	internal static unsafe double SquaredLength2D(cadcam.DoubleCell* point)
	{
		double* x = (double*)point;
		return x[0] * x[0] + x[1] * x[1];
	}

	internal static unsafe void AddPoint3(cadcam.Point3* result, cadcam.Point3* x, cadcam.Point3* y)
	{
		for (int i = 0; i < 3; i++)
		{
			((float*)result)[i] = ((float*)x)[i] + ((float*)y)[i];
		}
	}

	internal static unsafe bool EqualVector3(cadcam.Vector* a, cadcam.Vector* b)
	{
		return new ReadOnlySpan<double>(a, 3).SequenceEqual(new ReadOnlySpan<double>(b, 3));
	}

	internal static unsafe bool EqualPointBlock(cadcam.Point3* a, cadcam.Point3* b)
	{
		return new ReadOnlySpan<float>(a, 3).SequenceEqual(new ReadOnlySpan<float>(b, 3));
	}

	internal static unsafe double GetAngleDegrees(cadcam.AngleSource* source) => source->AngleDegrees;

	internal static unsafe double GetAngleFactor(cadcam.AngleSource* source) => source->AngleFactor;

	internal static unsafe misc.mwColor* SetColor(misc.mwColor* color, float red, float green, float blue)
	{
		color->R = red;
		color->G = green;
		color->B = blue;
		return color;
	}

	internal static unsafe void ThrowMwException(misc.mwException* exception) => throw new SEHException("mwException");

	// C++/CLI module startup. This image has no per-process initialisers and no native code, and
	// .NET has one app domain, so there is nothing to initialise beyond the exit list; the start-up
	// then marks the module initialised and registers its unload handler.
	internal static bool gpl;
	internal static bool gpn;
	internal static int ModuleLoadCount;
	internal static bool gpq;
	internal static bool gpt;
	internal static __scrt_native_startup_state __scrt_current_native_startup_state;
	internal static uint __scrt_native_dllmain_reason = uint.MaxValue;

	internal static bool lab() => false;

	internal static bool lac() => false;

	internal static void laf()
	{
	}

	internal static unsafe void InitializeModule(CrtImplementationDetails.LanguageSupport* support)
	{
		_initatexit_m();
		PendingCount = 1;
		RegisterUnloadHandler(support);
	}

	internal static void law() => _exit_callback();

	internal static unsafe void _app_exit_callback() => RunExitList(ref __onexitbegin_app_domain, ref __onexitend_app_domain);

	internal static unsafe void _exit_callback() => RunExitList(ref __onexitbegin_m, ref __onexitend_m);

	// The process's pointer secret: an encoded pointer is the plain one xor the secret.
	private static readonly nuint PointerSecret = (nuint)Random.Shared.NextInt64() | 1;

	public unsafe static partial void* EncodePointer(void* _Ptr) => (void*)((nuint)_Ptr ^ PointerSecret);

	public unsafe static partial void* DecodePointer(void* _Ptr) => (void*)((nuint)_Ptr ^ PointerSecret);

	/// <summary> Calls the encoded callbacks last to first, then frees the list. </summary>
	private static unsafe void RunExitList(ref delegate*<void>* begin, ref delegate*<void>* end)
	{
		if (begin == null)
		{
			return;
		}
		var first = (delegate*<void>*)DecodePointer(begin);
		var last = (delegate*<void>*)DecodePointer(end);
		while (--last >= first)
		{
			var callback = (delegate*<void>)DecodePointer(*last);
			if (callback != null)
			{
				callback();
			}
		}
		Marshal.FreeHGlobal((IntPtr)first);
		begin = null;
		end = null;
	}

	// The global lock object lives in a GCHandle whose address GlobalLockHandle keeps.
	internal static unsafe void AllocateGlobalLock(object value) => GlobalLockHandle = GCHandle.ToIntPtr(GCHandle.Alloc(value)).ToPointer();

	internal static unsafe object GetGlobalLock() => GlobalLockHandle == null ? null : GCHandle.FromIntPtr((IntPtr)GlobalLockHandle).Target;

	internal static unsafe void FreeGlobalLock()
	{
		if (GlobalLockHandle != null)
		{
			GCHandle.FromIntPtr((IntPtr)GlobalLockHandle).Free();
			GlobalLockHandle = null;
		}
	}
}
