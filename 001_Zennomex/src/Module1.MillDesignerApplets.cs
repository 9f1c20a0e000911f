/*
 * Interop helpers used by the applets named in the imports, written as static members of this
 * partial class. Most methods view a native struct pointer as another layout, forward to a shared
 * helper, and return the same pointer, so calls read like C++ constructors and assignments.
 * Guard-release methods free a heap block only when the guard's first pointer-sized slot is
 * non-zero. Tool filters are kept as GCHandles in a native slot: AllocToolFilterHandle fills it,
 * GetToolFilterDelegate reads it, CopyToolFilterHandle duplicates it, and FreeToolFilterHandle
 * releases and zeroes it.
 */
using System;
using System.Diagnostics;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Security;
using NativeLayout;
using Zennomex.Tool;
using Zennomex.Tool.Applets.MillToolAssemblyDesigner;

using hk = Zennomex.Tool.Applets.MillToolAssemblyDesigner.Interop.hk;
using hl = Zennomex.Tool.Applets.MillToolAssemblyDesigner.Interop.hl;
using hj = Zennomex.Tool.Applets.MillToolAssemblyDesigner.Interop.hj;
using hi = Zennomex.Tool.Applets.MillToolAssemblyDesigner.Interop.hi;
using TlAssembly = Zennomex.Tool.TlAssembly;
using TlToolMill = Zennomex.Tool.TlToolMill;
using IApplet = Zennomex.Tool.Applets.MillToolAssemblyDesigner.IApplet;

internal partial class Module1
{
	/// <summary>
	/// Returns its argument unchanged, as do the other PassThrough and As helpers that take and
	/// return the same pointer type.
	/// </summary>
	internal unsafe static TlAssembly** AsTlAssemblyPtrPtr(TlAssembly** _Arg)
	{
		return _Arg;
	}

	internal unsafe static cko* AsCkoPtr(cko* _Arg)
	{
		return _Arg;
	}

	/// <summary>
	/// Copies the tag into a local, then passes it by value with the params to ahta, viewing self
	/// through the ckl layout. The ckf, ckg and ckk create paths do the same, so all four types are
	/// read with ckl's layout at that address.
	/// </summary>
	internal unsafe static cke* ConstructCkeFromCreateParams(cke* self, yy tag, IApplet.CreateParams* parameters)
	{
		var tagCopy = tag;
		ahta((ckl*)self, tagCopy, parameters);
		return self;
	}

	/// <summary>
	/// The edit path has the same shape as the create path, but it views self as ckg and forwards a
	/// cgb tag to ahsb.
	/// </summary>
	internal unsafe static cke* ConstructCkeFromEditParams(cke* self, cgb tag, IApplet.EditParams* parameters)
	{
		var tagCopy = tag;
		ahsb((ckg*)self, tagCopy, parameters);
		return self;
	}

	internal unsafe static clc* NewCleAt(cle* self, void* _Where)
	{
		return null;
	}

	internal unsafe static clc* NewClfAt(clf* self, void* _Where)
	{
		return null;
	}

	internal unsafe static ane* NewClgAt(clg* self, void* _Where)
	{
		return null;
	}

	internal unsafe static ane* NewClhAt(clh* self, void* _Where)
	{
		return null;
	}

	internal unsafe static ane* NewCliAt(cli* self, void* _Where)
	{
		return null;
	}

	internal unsafe static ane* NewCljAt(clj* self, void* _Where)
	{
		return null;
	}

	internal unsafe static anf* NewClkAt(clk* self, void* _Where)
	{
		return null;
	}

	internal unsafe static ckf* ConstructCkfFromCreateParams(ckf* self, yy tag, IApplet.CreateParams* parameters)
	{
		var tagCopy = tag;
		ahta((ckl*)self, tagCopy, parameters);
		return self;
	}

	internal unsafe static ckf* ConstructCkfFromEditParams(ckf* self, cgb tag, IApplet.EditParams* parameters)
	{
		ahsb((ckg*)self, tag, parameters);
		return self;
	}

	/// <summary>
	/// Returns true for any argument, including null, without reading it. The other IsValid helpers
	/// behave the same way.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool IsValidHkL5CjsHandle(hk.__l5.cjs* _Arg)
	{
		return true;
	}

	/// <summary>
	/// The guard's first eight bytes hold a pointer, and zero means the guard owns nothing, so
	/// delete runs only for a non-zero address. For example, a slot holding 0 is left alone, while
	/// any other value is passed to delete with the size argument 16.
	/// </summary>
	internal unsafe static void ReleaseJeGuard(std.je.__l2._Guard_type* guard)
	{
		// Reading the slot as long and reinterpreting it as ulong means any bit pattern other than
		// zero counts as an owned pointer.
		ulong num = (ulong)(*(long*)guard);
		if (num != 0)
		{
			delete((void*)num, 16u);
		}
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool IsValidHkL8CjtHandle(hk.__l8.cjt* _Arg)
	{
		return true;
	}

	internal unsafe static void ReleaseKcGuard(std.kc.__l2._Guard_type* guard)
	{
		ulong num = (ulong)(*(long*)guard);
		if (num != 0)
		{
			delete((void*)num, 16u);
		}
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool IsValidHkL11CjuHandle(hk.__l11.cju* _Arg)
	{
		return true;
	}

	internal unsafe static void ReleaseKmGuard(std.km.__l2._Guard_type* guard)
	{
		ulong num = (ulong)(*(long*)guard);
		if (num != 0)
		{
			delete((void*)num, 16u);
		}
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool IsValidHlL5CjvHandle(hl.__l5.cjv* _Arg)
	{
		return true;
	}

	internal unsafe static void ReleaseJgGuard(std.jg.__l2._Guard_type* guard)
	{
		ulong num = (ulong)(*(long*)guard);
		if (num != 0)
		{
			delete((void*)num, 16u);
		}
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool IsValidHlL8CjwHandle(hl.__l8.cjw* _Arg)
	{
		return true;
	}

	internal unsafe static void ReleaseKeGuard(std.ke.__l2._Guard_type* guard)
	{
		ulong num = (ulong)(*(long*)guard);
		if (num != 0)
		{
			delete((void*)num, 16u);
		}
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool IsValidHiL5CjxHandle(hi.__l5.cjx* _Arg)
	{
		return true;
	}

	internal unsafe static void ReleaseIkGuard(std.ik.__l2._Guard_type* guard)
	{
		ulong num = (ulong)(*(long*)guard);
		if (num != 0)
		{
			delete((void*)num, 16u);
		}
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool IsValidHjL5CkjHandle(hj.__l5.ckj* _Arg)
	{
		return true;
	}

	internal unsafe static void ReleaseImGuard(std.im.__l2._Guard_type* guard)
	{
		ulong num = (ulong)(*(long*)guard);
		if (num != 0)
		{
			delete((void*)num, 16u);
		}
	}

	/// <summary>
	/// Returns the same pointer it receives. The Invoke methods below take these pointers and cast
	/// them to their shared delegate layouts.
	/// </summary>
	internal unsafe static hj.__l5.ckj* PassThroughHjL5Ckj(hj.__l5.ckj* _Val)
	{
		return _Val;
	}

	internal unsafe static TlAssembly* PassThroughTlAssembly(TlAssembly* _Arg)
	{
		return _Arg;
	}

	/// <summary>
	/// Fetches the managed delegate stored in the object through its cjy view, wraps the native
	/// assembly pointer with basn, and returns the delegate's boolean result.
	/// InvokeHiFilterOnAssembly reads the same cjy layout.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool InvokeHjFilterOnAssembly(hj.__l5.ckj* _Obj, TlAssembly* _Arg1)
	{
		var func = ahkh((cjy*)_Obj);
		var tlAssembly = basn(_Arg1);
		return func(tlAssembly);
	}

	/// <summary>
	/// Uses the same release rule as ReleaseJeGuard, for the il guard type: delete runs only when
	/// the first slot is non-zero.
	/// </summary>
	internal unsafe static void ReleaseIlGuard(std.il.__l2._Guard_type* guard)
	{
		ulong num = (ulong)(*(long*)guard);
		if (num != 0)
		{
			delete((void*)num, 16u);
		}
	}

	internal unsafe static hi.__l5.cjx* PassThroughHiL5Cjx(hi.__l5.cjx* _Val)
	{
		return _Val;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool InvokeHiFilterOnAssembly(hi.__l5.cjx* _Obj, TlAssembly* _Arg1)
	{
		var func = ahkh((cjy*)_Obj);
		var tlAssembly = basn(_Arg1);
		return func(tlAssembly);
	}

	internal unsafe static void ReleaseIjGuard(std.ij.__l2._Guard_type* guard)
	{
		ulong num = (ulong)(*(long*)guard);
		if (num != 0)
		{
			delete((void*)num, 16u);
		}
	}

	internal unsafe static hl.__l8.cjw* PassThroughHlL8Cjw(hl.__l8.cjw* _Val)
	{
		return _Val;
	}

	/// <summary>
	/// Dereferences _Arg1 before the call, so it must point to a readable int. The delegate comes
	/// from aazf over the abf view, which all the hk and hl int selectors here share.
	/// </summary>
	internal unsafe static int InvokeHlIntSelector(hl.__l8.cjw* _Obj, int* _Arg1)
	{
		var i = *_Arg1;
		var func = aazf((abf*)_Obj);
		return func(i);
	}

	internal unsafe static void ReleaseKdGuard(std.kd.__l2._Guard_type* guard)
	{
		ulong num = (ulong)(*(long*)guard);
		if (num != 0)
		{
			delete((void*)num, 16u);
		}
	}

	internal unsafe static hl.__l5.cjv* PassThroughHlL5Cjv(hl.__l5.cjv* _Val)
	{
		return _Val;
	}

	internal unsafe static int InvokeHlL5IntSelector(hl.__l5.cjv* _Obj, int* _Arg1)
	{
		var i = *_Arg1;
		var func = aazf((abf*)_Obj);
		return func(i);
	}

	internal unsafe static void ReleaseJfGuard(std.jf.__l2._Guard_type* guard)
	{
		ulong num = (ulong)(*(long*)guard);
		if (num != 0)
		{
			delete((void*)num, 16u);
		}
	}

	internal unsafe static hk.__l11.cju* PassThroughHkL11Cju(hk.__l11.cju* _Val)
	{
		return _Val;
	}

	internal unsafe static int InvokeHkL11IntSelector(hk.__l11.cju* _Obj, int* _Arg1)
	{
		var i = *_Arg1;
		var func = aazf((abf*)_Obj);
		return func(i);
	}

	internal unsafe static void ReleaseKlGuard(std.kl.__l2._Guard_type* guard)
	{
		ulong num = (ulong)(*(long*)guard);
		if (num != 0)
		{
			delete((void*)num, 16u);
		}
	}

	internal unsafe static hk.__l8.cjt* PassThroughHkL8Cjt(hk.__l8.cjt* _Val)
	{
		return _Val;
	}

	internal unsafe static int InvokeHkL8IntSelector(hk.__l8.cjt* _Obj, int* _Arg1)
	{
		var i = *_Arg1;
		var func = aazf((abf*)_Obj);
		return func(i);
	}

	internal unsafe static void ReleaseKbGuard(std.kb.__l2._Guard_type* guard)
	{
		ulong num = (ulong)(*(long*)guard);
		if (num != 0)
		{
			delete((void*)num, 16u);
		}
	}

	internal unsafe static hk.__l5.cjs* PassThroughHkL5Cjs(hk.__l5.cjs* _Val)
	{
		return _Val;
	}

	/// <summary>
	/// This getter takes no argument. It fetches its delegate with aazi over the abd view, as
	/// InvokeHoL5ToolNumberGetter does, rather than with aazf over abf.
	/// </summary>
	internal unsafe static int InvokeHkL5Getter(hk.__l5.cjs* _Obj)
	{
		var func = aazi((abd*)_Obj);
		return func();
	}

	internal unsafe static void ReleaseJdGuard(std.jd.__l2._Guard_type* guard)
	{
		ulong num = (ulong)(*(long*)guard);
		if (num != 0)
		{
			delete((void*)num, 16u);
		}
	}

	internal unsafe static ckg* ConstructCkgFromCreateParams(ckg* self, yy tag, IApplet.CreateParams* parameters)
	{
		var tagCopy = tag;
		ahta((ckl*)self, tagCopy, parameters);
		return self;
	}

	internal unsafe static hj.__l5.ckj* PassThroughHjL5CkjArg(hj.__l5.ckj* _Arg)
	{
		return _Arg;
	}

	internal unsafe static hi.__l5.cjx* PassThroughHiL5CjxArg(hi.__l5.cjx* _Arg)
	{
		return _Arg;
	}

	internal unsafe static hl.__l8.cjw* PassThroughHlL8CjwArg(hl.__l8.cjw* _Arg)
	{
		return _Arg;
	}

	internal unsafe static hl.__l5.cjv* PassThroughHlL5CjvArg(hl.__l5.cjv* _Arg)
	{
		return _Arg;
	}

	internal unsafe static hk.__l11.cju* PassThroughHkL11CjuArg(hk.__l11.cju* _Arg)
	{
		return _Arg;
	}

	internal unsafe static hk.__l8.cjt* PassThroughHkL8CjtArg(hk.__l8.cjt* _Arg)
	{
		return _Arg;
	}

	internal unsafe static hk.__l5.cjs* PassThroughHkL5CjsArg(hk.__l5.cjs* _Arg)
	{
		return _Arg;
	}

	/// <summary>
	/// The abd-layout cjs type assigns through aazk, while the abf-layout types assign through
	/// aazh. Returning self lets callers use the result like a C++ operator= result.
	/// </summary>
	internal unsafe static hk.__l5.cjs* AssignHkL5Cjs(hk.__l5.cjs* self, hk.__l5.cjs* other)
	{
		aazk((abd*)self, (abd*)other);
		return self;
	}

	internal unsafe static hk.__l8.cjt* AssignHkL8Cjt(hk.__l8.cjt* self, hk.__l8.cjt* other)
	{
		aazh((abf*)self, (abf*)other);
		return self;
	}

	internal unsafe static hk.__l11.cju* AssignHkL11Cju(hk.__l11.cju* self, hk.__l11.cju* other)
	{
		aazh((abf*)self, (abf*)other);
		return self;
	}

	internal unsafe static hl.__l5.cjv* AssignHlL5Cjv(hl.__l5.cjv* self, hl.__l5.cjv* other)
	{
		aazh((abf*)self, (abf*)other);
		return self;
	}

	internal unsafe static hl.__l8.cjw* AssignHlL8Cjw(hl.__l8.cjw* self, hl.__l8.cjw* other)
	{
		aazh((abf*)self, (abf*)other);
		return self;
	}

	internal unsafe static clc* PassThroughClc(clc* self)
	{
		return self;
	}

	/// <summary>
	/// The hi and hj types assign through ahkj on the cjy layout, which is the same layout their
	/// Invoke methods read the delegate from.
	/// </summary>
	internal unsafe static hi.__l5.cjx* AssignHiL5Cjx(hi.__l5.cjx* self, hi.__l5.cjx* other)
	{
		ahkj((cjy*)self, (cjy*)other);
		return self;
	}

	internal unsafe static hj.__l5.ckj* AssignHjL5Ckj(hj.__l5.ckj* self, hj.__l5.ckj* other)
	{
		ahkj((cjy*)self, (cjy*)other);
		return self;
	}

	/// <summary>
	/// The SpecialName op_ variants repeat the Assign methods' bodies line for line. A change to
	/// either form needs the same change in its twin.
	/// </summary>
	[SpecialName]
	internal unsafe static hj.__l5.ckj* op_AssignHjL5Ckj(hj.__l5.ckj* self, hj.__l5.ckj* other)
	{
		ahkj((cjy*)self, (cjy*)other);
		return self;
	}

	[SpecialName]
	internal unsafe static hi.__l5.cjx* op_AssignHiL5Cjx(hi.__l5.cjx* self, hi.__l5.cjx* other)
	{
		ahkj((cjy*)self, (cjy*)other);
		return self;
	}

	[SpecialName]
	internal unsafe static hl.__l8.cjw* op_AssignHlL8Cjw(hl.__l8.cjw* self, hl.__l8.cjw* other)
	{
		aazh((abf*)self, (abf*)other);
		return self;
	}

	[SpecialName]
	internal unsafe static hl.__l5.cjv* op_AssignHlL5Cjv(hl.__l5.cjv* self, hl.__l5.cjv* other)
	{
		aazh((abf*)self, (abf*)other);
		return self;
	}

	[SpecialName]
	internal unsafe static hk.__l11.cju* op_AssignHkL11Cju(hk.__l11.cju* self, hk.__l11.cju* other)
	{
		aazh((abf*)self, (abf*)other);
		return self;
	}

	[SpecialName]
	internal unsafe static hk.__l8.cjt* op_AssignHkL8Cjt(hk.__l8.cjt* self, hk.__l8.cjt* other)
	{
		aazh((abf*)self, (abf*)other);
		return self;
	}

	[SpecialName]
	internal unsafe static hk.__l5.cjs* op_AssignHkL5Cjs(hk.__l5.cjs* self, hk.__l5.cjs* other)
	{
		aazk((abd*)self, (abd*)other);
		return self;
	}

	internal unsafe static ckk* ConstructCkkFromCreateParams(ckk* self, yy tag, IApplet.CreateParams* parameters)
	{
		ahta((ckl*)self, tag, parameters);
		return self;
	}

	internal unsafe static void NoOpCku(cku* self)
	{
	}

	/// <summary>
	/// Returns _Where unchanged and ignores size and the tag. No memory is obtained here, so the
	/// storage at _Where must already exist.
	/// </summary>
	internal unsafe static void* PlacementNew(ulong size, void* _Where, gx.__clr_placement_new_t placement)
	{
		return _Where;
	}

	/// <summary>
	/// Reads the first pointer-sized field of ama as an engine pointer, with no null check, so self
	/// must point to readable memory. ReadAegAsTlHolder, ReadAuwAsTlToolMill and ReadAmbAsApplet
	/// read their structs the same way.
	/// </summary>
	internal unsafe static Zennomex.Tool.Applets.MillToolAssemblyDesigner.IAppletEngine* ReadAmaAsEngine(ama* self)
	{
		return *(Zennomex.Tool.Applets.MillToolAssemblyDesigner.IAppletEngine**)self;
	}

	internal unsafe static TlHolder* ReadAegAsTlHolder(aeg* self)
	{
		return *(TlHolder**)self;
	}

	internal unsafe static TlToolMill* ReadAuwAsTlToolMill(auw* self)
	{
		return *(TlToolMill**)self;
	}

	internal unsafe static void* PlacementNew(ulong size, void* _Where, gd.__clr_placement_new_t placement)
	{
		return _Where;
	}

	/// <summary>
	/// Shares the abd pattern: aazi fetches the delegate, AssignHoL5ToolNumberGenerator stores one
	/// with aazk, and ReleaseHoL5ToolNumberGenerator releases it with aazj.
	/// </summary>
	internal unsafe static int InvokeHoL5ToolNumberGetter(Zennomex.Tool.Applets.MillToolDesigner.Interop.ho.__l5.cmc* self)
	{
		var func = aazi((abd*)self);
		return func();
	}

	internal unsafe static Zennomex.Tool.Applets.MillToolDesigner.Interop.ho.__l5.cmc* AssignHoL5ToolNumberGenerator(Zennomex.Tool.Applets.MillToolDesigner.Interop.ho.__l5.cmc* self, abd* __toolNumberGenerator)
	{
		aazk((abd*)self, __toolNumberGenerator);
		return self;
	}

	internal unsafe static int InvokeHoL8ToolNumberSelector(Zennomex.Tool.Applets.MillToolDesigner.Interop.ho.__l8.cmd* self, int toolNumber)
	{
		var func = aazf((abf*)self);
		return func(toolNumber);
	}

	/// <summary>
	/// The ho and hp length and diameter offset generators use the abf layout: aazh assigns, aazf
	/// fetches for invoke, and aazg releases.
	/// </summary>
	internal unsafe static Zennomex.Tool.Applets.MillToolDesigner.Interop.ho.__l8.cmd* AssignHoL8LengthOffsetGenerator(Zennomex.Tool.Applets.MillToolDesigner.Interop.ho.__l8.cmd* self, abf* __lengthOffsetGenerator)
	{
		aazh((abf*)self, __lengthOffsetGenerator);
		return self;
	}

	internal unsafe static int InvokeHoL11ToolNumberSelector(Zennomex.Tool.Applets.MillToolDesigner.Interop.ho.__l11.cme* self, int toolNumber)
	{
		var func = aazf((abf*)self);
		return func(toolNumber);
	}

	internal unsafe static Zennomex.Tool.Applets.MillToolDesigner.Interop.ho.__l11.cme* AssignHoL11DiameterOffsetGenerator(Zennomex.Tool.Applets.MillToolDesigner.Interop.ho.__l11.cme* self, abf* __diameterOffsetGenerator)
	{
		aazh((abf*)self, __diameterOffsetGenerator);
		return self;
	}

	/// <summary>
	/// Releasing goes through aazj for the abd layout, not aazg, which serves the abf-layout
	/// generators below.
	/// </summary>
	internal unsafe static void ReleaseHoL5ToolNumberGenerator(Zennomex.Tool.Applets.MillToolDesigner.Interop.ho.__l5.cmc* self)
	{
		aazj((abd*)self);
	}

	internal unsafe static void ReleaseHoL8LengthOffsetGenerator(Zennomex.Tool.Applets.MillToolDesigner.Interop.ho.__l8.cmd* self)
	{
		aazg((abf*)self);
	}

	internal unsafe static void ReleaseHoL11DiameterOffsetGenerator(Zennomex.Tool.Applets.MillToolDesigner.Interop.ho.__l11.cme* self)
	{
		aazg((abf*)self);
	}

	internal unsafe static int InvokeHpL5ToolNumberSelector(Zennomex.Tool.Applets.MillToolDesigner.Interop.hp.__l5.cmf* self, int toolNumber)
	{
		var func = aazf((abf*)self);
		return func(toolNumber);
	}

	internal unsafe static Zennomex.Tool.Applets.MillToolDesigner.Interop.hp.__l5.cmf* AssignHpL5LengthOffsetGenerator(Zennomex.Tool.Applets.MillToolDesigner.Interop.hp.__l5.cmf* self, abf* __lengthOffsetGenerator)
	{
		aazh((abf*)self, __lengthOffsetGenerator);
		return self;
	}

	internal unsafe static int InvokeHpL8ToolNumberSelector(Zennomex.Tool.Applets.MillToolDesigner.Interop.hp.__l8.cmg* self, int toolNumber)
	{
		var func = aazf((abf*)self);
		return func(toolNumber);
	}

	internal unsafe static Zennomex.Tool.Applets.MillToolDesigner.Interop.hp.__l8.cmg* AssignHpL8DiameterOffsetGenerator(Zennomex.Tool.Applets.MillToolDesigner.Interop.hp.__l8.cmg* self, abf* __diameterOffsetGenerator)
	{
		aazh((abf*)self, __diameterOffsetGenerator);
		return self;
	}

	internal unsafe static void ReleaseHpL5LengthOffsetGenerator(Zennomex.Tool.Applets.MillToolDesigner.Interop.hp.__l5.cmf* self)
	{
		aazg((abf*)self);
	}

	internal unsafe static void ReleaseHpL8DiameterOffsetGenerator(Zennomex.Tool.Applets.MillToolDesigner.Interop.hp.__l8.cmg* self)
	{
		aazg((abf*)self);
	}

	/// <summary>
	/// Reads the Func held behind the cmk GCHandle slot, converts the native mill pointer with
	/// adsu, and returns the filter's result. InvokeHnL5ToolFilter is identical apart from its self
	/// type.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool InvokeHmL5ToolFilter(Zennomex.Tool.Applets.MillToolDesigner.Interop.hm.__l5.cmj* self, TlToolMill* nativeInstance)
	{
		var func = GetToolFilterDelegate((cmk*)self);
		var tlToolMill = adsu(nativeInstance);
		return func(tlToolMill);
	}

	/// <summary>
	/// Gives self its own GCHandle to the same filter as __localFunc, so each of the two slots must
	/// later be released with FreeToolFilterHandle.
	/// </summary>
	internal unsafe static Zennomex.Tool.Applets.MillToolDesigner.Interop.hm.__l5.cmj* AssignHmL5ToolFilter(Zennomex.Tool.Applets.MillToolDesigner.Interop.hm.__l5.cmj* self, cmk* __localFunc)
	{
		CopyToolFilterHandle((cmk*)self, __localFunc);
		return self;
	}

	/// <summary>
	/// Views cml as cmw and releases it through ahvo, the same routine ReleaseCmw calls directly.
	/// </summary>
	internal unsafe static void ReleaseCml(cml* self)
	{
		ahvo((cmw*)self);
	}

	internal unsafe static void ReleaseHmL5ToolFilter(Zennomex.Tool.Applets.MillToolDesigner.Interop.hm.__l5.cmj* self)
	{
		FreeToolFilterHandle((cmk*)self);
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool InvokeHnL5ToolFilter(Zennomex.Tool.Applets.MillToolDesigner.Interop.hn.__l5.cmt* self, TlToolMill* nativeInstance)
	{
		var func = GetToolFilterDelegate((cmk*)self);
		var tlToolMill = adsu(nativeInstance);
		return func(tlToolMill);
	}

	internal unsafe static Zennomex.Tool.Applets.MillToolDesigner.Interop.hn.__l5.cmt* AssignHnL5ToolFilter(Zennomex.Tool.Applets.MillToolDesigner.Interop.hn.__l5.cmt* self, cmk* __localFunc)
	{
		CopyToolFilterHandle((cmk*)self, __localFunc);
		return self;
	}

	internal unsafe static void ReleaseHnL5ToolFilter(Zennomex.Tool.Applets.MillToolDesigner.Interop.hn.__l5.cmt* self)
	{
		FreeToolFilterHandle((cmk*)self);
	}

	internal unsafe static void NoOpCmv(cmv* self)
	{
	}

	/// <summary>
	/// The slot's first eight bytes are the GCHandle value written by AllocToolFilterHandle or
	/// CopyToolFilterHandle. A slot zeroed by FreeToolFilterHandle makes the explicit
	/// IntPtr-to-GCHandle conversion throw InvalidOperationException.
	/// </summary>
	[SecuritySafeCritical]
	internal unsafe static Func<Zennomex.Tool.Interop.TlToolMill, bool> GetToolFilterDelegate(cmk* handle)
	{
		var intPtr = new IntPtr(*(long*)handle);
		GCHandle gCHandle = (GCHandle)intPtr;
		// Returns null if the handle's target is null, and throws InvalidCastException if the
		// target is not a Func from TlToolMill to bool.
		return (Func<Zennomex.Tool.Interop.TlToolMill, bool>)gCHandle.Target;
	}

	[SecurityCritical]
	[DebuggerStepThrough]
	internal unsafe static void FreeToolFilterHandle(cmk* handle)
	{
		var intPtr = new IntPtr(*(long*)handle);
		var gCHandle = (GCHandle)intPtr;
		// Freeing lets the delegate be collected once nothing else references it. Zeroing the slot
		// afterwards makes a later Get or Free on it throw instead of using a released handle.
		gCHandle.Free();
		*(long*)handle = 0L;
	}

	/// <summary>
	/// Allocates a fresh handle to r's target rather than copying r's handle value, so freeing one
	/// slot leaves the other usable. For example, if r holds H1, handle ends up holding a new H2,
	/// and both point at the same Func.
	/// </summary>
	[SpecialName]
	internal unsafe static cmk* CopyToolFilterHandle(cmk* handle, cmk* r)
	{
		var intPtr = new IntPtr(*(long*)r);
		GCHandle gCHandle = (GCHandle)intPtr;
		var target = gCHandle.Target;
		var intPtr2 = (IntPtr)GCHandle.Alloc(target);
		*(long*)handle = (long)intPtr2.ToPointer();
		return handle;
	}

	/// <summary>
	/// GCHandle.Alloc with no type argument makes a Normal handle, which keeps t alive without
	/// pinning it. The handle's value, not t's address, is stored in the slot.
	/// </summary>
	internal unsafe static cmk* AllocToolFilterHandle(cmk* handle, Func<Zennomex.Tool.Interop.TlToolMill, bool> t)
	{
		var intPtr = (IntPtr)GCHandle.Alloc(t);
		*(long*)handle = (long)intPtr.ToPointer();
		return handle;
	}

	internal unsafe static void ReleaseCmw(cmw* self)
	{
		ahvo(self);
	}

	/// <summary>
	/// Reinterprets the same address with no copy, so cmy and the params type share one block of
	/// memory. The other As casts in this group work the same way.
	/// </summary>
	internal unsafe static Zennomex.Tool.Applets.MillToolDesigner.IApplet.CreateParams* AsCreateParams(cmy* _Obj)
	{
		return (Zennomex.Tool.Applets.MillToolDesigner.IApplet.CreateParams*)_Obj;
	}

	internal unsafe static Zennomex.Tool.Applets.MillToolDesigner.IApplet.EditParams* AsEditParams(cmy* _Obj)
	{
		return (Zennomex.Tool.Applets.MillToolDesigner.IApplet.EditParams*)_Obj;
	}

	internal unsafe static void NoOpCna(std.kv.__l3.cna* self, clz _Ref)
	{
	}

	internal unsafe static void NoOpCmy(cmy* self)
	{
	}

	/// <summary>
	/// Copies by viewing both cmh pointers as NativeBlock125 and forwarding to ahwd, with self as
	/// the destination.
	/// </summary>
	internal unsafe static void CopyCmh(cmh* self, cmh* _Other)
	{
		ahwd((NativeBlock125*)self, (NativeBlock125*)_Other);
	}

	internal unsafe static cmy* AsCmy(cmv* self)
	{
		return (cmy*)self;
	}

	internal unsafe static Zennomex.Tool.Applets.MillToolDesigner.IApplet.CreateParams* AsCreateParamsFromCmy(cmy* self)
	{
		return (Zennomex.Tool.Applets.MillToolDesigner.IApplet.CreateParams*)self;
	}

	internal unsafe static Zennomex.Tool.Applets.MillToolDesigner.IApplet.EditParams* AsEditParamsFromCnd(cnd* self)
	{
		return (Zennomex.Tool.Applets.MillToolDesigner.IApplet.EditParams*)self;
	}

	internal unsafe static Zennomex.Tool.Applets.MillToolDesigner.IApplet* ReadAmbAsApplet(amb* self)
	{
		return *(Zennomex.Tool.Applets.MillToolDesigner.IApplet**)self;
	}

	internal unsafe static cmm* ConstructCmmFromCreateParams(cmm* self, Zennomex.Tool.Applets.MillToolDesigner.IApplet.CreateParams* _Obj)
	{
		// The fixed CreateParamsTag selects the create-params construction path; the edit-params path
		// below uses EditParamsTag instead.
		var tag = CreateParamsTag;
		aico((cmv*)self, tag, _Obj);
		return self;
	}

	/// <summary>
	/// Views self as cmq rather than cmv and passes EditParamsTag to aibp.
	/// </summary>
	internal unsafe static cmm* ConstructCmmFromEditParams(cmm* self, Zennomex.Tool.Applets.MillToolDesigner.IApplet.EditParams* _Obj)
	{
		var tag = EditParamsTag;
		aibp((cmq*)self, tag, _Obj);
		return self;
	}

	internal unsafe static cmh* PassThroughCmh(cmh* _Arg)
	{
		return _Arg;
	}

	/// <summary>
	/// Shifts the index up by one and passes _Func ahead of _Obj. For example, _Idx 0 reaches ahxm
	/// as 1; in the default unchecked context, ulong.MaxValue wraps to 0.
	/// </summary>
	internal unsafe static void InvokeIndexedCmy(ulong _Idx, cmy* _Obj, std.kv.__l3.cna* _Func)
	{
		ahxm(_Idx + 1, _Func, _Obj);
	}

	/// <summary>
	/// Exchanges the two pointers through a temporary: if left holds A and right holds B, left ends
	/// with B and right with A. Passing the same address twice leaves it unchanged.
	/// </summary>
	internal unsafe static void SwapTlToolMill(TlToolMill** _Left, TlToolMill** _Right)
	{
		var tlToolMill = *_Left;
		*_Left = *_Right;
		*_Right = tlToolMill;
	}

	/// <summary>
	/// Copies _Right into self through the cmw view by forwarding both pointers to ahwt.
	/// </summary>
	internal unsafe static void CopyCml(cml* self, cml* _Right)
	{
		ahwt((cmw*)self, (cmw*)_Right);
	}

	internal unsafe static Zennomex.Tool.Applets.MillToolDesigner.Interop.ho.__l5.cmc* PassThroughHoL5Cmc(Zennomex.Tool.Applets.MillToolDesigner.Interop.ho.__l5.cmc* _Arg)
	{
		return _Arg;
	}
}
