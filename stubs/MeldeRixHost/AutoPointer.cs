// Stands in for the native engine's reference-counted auto-pointers. A holder (the handles' 16-byte
// blocks and the other auto-pointer slots) keeps an autoPtrData* in word 0; the data holds the
// reference count (the first int, as Module1 reads it), a per-thread reentrant lock that lbw takes
// and lbx releases, and the owned object.
using System;
using System.Runtime.InteropServices;
using System.Threading;

namespace misc
{
	[StructLayout(LayoutKind.Sequential, Size = 24)]
	public unsafe struct autoPtrData
	{
		public int RefCount;
		public int Owner;
		public int Depth;
		public void* Object;
	}
}

internal partial class Module1
{
	internal unsafe static partial void lbw(misc.autoPtrData* p0)
	{
		int thread = Environment.CurrentManagedThreadId;
		SpinWait spin = default;
		while (p0->Owner != thread && Interlocked.CompareExchange(ref p0->Owner, thread, 0) != 0)
		{
			spin.SpinOnce();
		}
		p0->Depth++;
	}

	internal unsafe static partial void lbx(misc.autoPtrData* p0)
	{
		if (--p0->Depth == 0)
		{
			Volatile.Write(ref p0->Owner, 0);
		}
	}

	/// <summary> Makes the holder the first owner of the object: new data with one reference. </summary>
	internal static unsafe void AttachObject(void* holder, void* obj)
	{
		misc.autoPtrData* data = (misc.autoPtrData*)NativeMemory.AllocZeroed(24);
		data->RefCount = 1;
		data->Object = obj;
		*(misc.autoPtrData**)holder = data;
	}

	/// <summary>
	/// Drops the holder's reference. The last one deletes the object (through the type's delete
	/// when there is one) and frees its data and nulls the holder; otherwise the holder keeps the
	/// pointer so the caller's lbx unlocks it.
	/// </summary>
	private static unsafe void ReleaseHolder(void* holder, delegate*<void*, void> delete = null)
	{
		misc.autoPtrData* data = *(misc.autoPtrData**)holder;
		if (data != null && --data->RefCount == 0)
		{
			*(void**)holder = null;
			if (delete != null)
			{
				delete(data->Object);
				data->Object = null;
			}
			DestroyAutoPtrStorage(data, 1u);
		}
	}

	private static unsafe void CopyHolder(void* holder, void* source)
	{
		misc.autoPtrData* data = *(misc.autoPtrData**)source;
		if (data != null)
		{
			lbw(data);
			data->RefCount++;
			lbx(data);
		}
		*(misc.autoPtrData**)holder = data;
	}

	/// <summary> Holder assignment: shares the source's data and releases what the holder had. </summary>
	private static unsafe void AssignHolder(void* holder, void* source)
	{
		misc.autoPtrData* old = *(misc.autoPtrData**)holder;
		if (old == *(misc.autoPtrData**)source)
		{
			return;
		}
		CopyHolder(holder, source);
		if (old != null)
		{
			void* previous = old;
			lbw(old);
			ReleaseHolder(&previous);
			if (previous != null)
			{
				lbx(old);
			}
		}
	}

	internal static unsafe void DestructAutoPtrData(misc.autoPtrData* data)
	{
		NativeMemory.Free(data->Object);
		data->Object = null;
	}

	internal static unsafe void kgd(misc.AutoPtrBlockUs* dst, misc.AutoPtrBlockUs* src) => AssignHolder(dst, src);
	internal static unsafe void kgc(misc.AutoPtrBlockUt* dst, misc.AutoPtrBlockUt* src) => AssignHolder(dst, src);
	internal static unsafe void kkk(misc.AutoPtrBlockUu* dst, misc.AutoPtrBlockUu* src) => AssignHolder(dst, src);
	internal static unsafe void jkb(misc.AgtRef* dst, misc.AgtRef* src) => CopyHolder(dst, src);
	internal static unsafe void jkm(misc.AjfRef* dst, misc.AjfRef* src) => CopyHolder(dst, src);

	internal static unsafe void imq(misc.AutoPtrBlockUs* self) => ReleaseHolder(self, &DeleteEngine);
	internal static unsafe void imr(misc.AutoPtrBlockUt* self) => ReleaseHolder(self, &DeleteInterpolator);
	internal static unsafe void ims(misc.AutoPtrBlockUu* self) => ReleaseHolder(self, &DeleteKinematicHelper);
	internal static unsafe void jrf(misc.AutoPtrValue* self) => ReleaseHolder(self);
	internal static unsafe void jrg(misc.AjdRef* self) => ReleaseHolder(self);
	internal static unsafe void jrh(misc.AgtRef* self) => ReleaseHolder(self);
	internal static unsafe void jri(misc.AhvRef* self) => ReleaseHolder(self);
	internal static unsafe void jrk(misc.AjfRef* self) => ReleaseHolder(self);
	internal static unsafe void jrl(misc.AayRef* self) => ReleaseHolder(self);
	internal static unsafe void jrm(misc.AhnRef* self) => ReleaseHolder(self);
	internal static unsafe void jrn(misc.AjhRef* self) => ReleaseHolder(self);
	internal static unsafe void kug(misc.aro* self) => ReleaseHolder(self);
	internal static unsafe void kvw(misc.arr* self) => ReleaseHolder(self);
	internal static unsafe void kvx(misc.CaptureSettings* self) => ReleaseHolder(self);
	internal static unsafe void kzm(misc.asc* self) => ReleaseHolder(self);
	internal static unsafe void kzn(misc.AswState* self) => ReleaseHolder(self);
	internal static unsafe void ResetCounterHolder(misc.CounterHolder* holder) => ReleaseHolder(holder);
}
