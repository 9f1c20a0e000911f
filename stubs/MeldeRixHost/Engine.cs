// Stands in for the native simulation engine behind 002's handles: the engine, the engine
// interpolator and the kinematic interpolation helper built on it (each counted on the engine
// while it lives; an engine deleted while one still uses it is freed by the last one's release),
// their deletes for the typed auto-pointers, and the colour gradient accessors.
using System;
using System.Runtime.InteropServices;

namespace cncsim
{
	public struct mwEngine
	{
		/// <summary> Interpolators and kinematic helpers built on this engine and not yet destroyed. </summary>
		public int Users;

		/// <summary> Its owner has deleted it; the last user's release frees it. </summary>
		public bool Deleted;
	}

	public unsafe struct mwKinematicInterpolationHelper
	{
		public mwEngine* Engine;
	}
}

namespace mwmel
{
	/// <summary> What the 8-byte interpolator points at. </summary>
	public unsafe struct InterpolatorState
	{
		public cncsim.mwEngine* Engine;
		public double ComparisonTolerance;
	}
}

internal partial class Module1
{
	/// <summary> A new engine, held by the given auto-pointer block with one reference. </summary>
	internal static unsafe void CreateEngine(misc.AutoPtrBlockUs* result)
	{
		AttachObject(result, NativeMemory.AllocZeroed((nuint)sizeof(cncsim.mwEngine)));
	}

	private static unsafe void DeleteEngine(void* engine)
	{
		((cncsim.mwEngine*)engine)->Deleted = true;
		if (((cncsim.mwEngine*)engine)->Users == 0)
		{
			NativeMemory.Free(engine);
		}
	}

	private static unsafe void ReleaseEngineUser(cncsim.mwEngine* engine)
	{
		if (--engine->Users == 0 && engine->Deleted)
		{
			NativeMemory.Free(engine);
		}
	}

	internal unsafe static partial mwmel.EngineInterpolator* ConstructEngineInterpolator(mwmel.EngineInterpolator* p0, misc.AutoPtrBlockUs* p1, double p2)
	{
		var state = (mwmel.InterpolatorState*)NativeMemory.AllocZeroed((nuint)sizeof(mwmel.InterpolatorState));
		state->Engine = (cncsim.mwEngine*)(*(misc.autoPtrData**)p1)->Object;
		state->ComparisonTolerance = p2;
		state->Engine->Users++;
		p0->State = state;
		return p0;
	}

	internal unsafe static partial void ResetInterpolator(mwmel.EngineInterpolator* p0)
	{
		mwmel.InterpolatorState* state = p0->State;
		if (state != null)
		{
			ReleaseEngineUser(state->Engine);
			NativeMemory.Free(state);
			p0->State = null;
		}
	}

	private static unsafe void DeleteInterpolator(void* interpolator) => DeleteEngineInterpolator((mwmel.EngineInterpolator*)interpolator, 1u);

	internal unsafe static partial cncsim.mwKinematicInterpolationHelper* GetKinematicHelper(cncsim.mwEngine* p0)
	{
		var helper = (cncsim.mwKinematicInterpolationHelper*)NativeMemory.AllocZeroed((nuint)sizeof(cncsim.mwKinematicInterpolationHelper));
		helper->Engine = p0;
		p0->Users++;
		return helper;
	}

	private static unsafe void DeleteKinematicHelper(void* helper)
	{
		ReleaseEngineUser(((cncsim.mwKinematicInterpolationHelper*)helper)->Engine);
		NativeMemory.Free(helper);
	}

	internal unsafe static partial misc.mwColorGradient.GradientTypes GetGradientType(misc.mwColorGradient* p0) => p0->Type;

	internal unsafe static partial misc.mwColor* GetGradientStart(misc.mwColorGradient* p0) => &p0->Start;

	internal unsafe static partial misc.mwColor* GetGradientEnd(misc.mwColorGradient* p0) => &p0->End;
}
