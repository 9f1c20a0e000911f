/*
 * Declares how managed code reaches one native library, and the static state that native code may
 * address directly. The FixedAddressValueType fields hold Progress values, counters, a ready flag,
 * the global lock's GCHandle and its nesting depth, and function-pointer slot pointers with 64-bit
 * sizes named for exit lists. Three plain statics of the same kinds sit next to them without a
 * fixed address. Most methods are cdecl DllImport bindings resolved by export name; the rest are
 * partial declarations with no attributes naming a library. Structures cross as raw pointers with
 * no marshalling, so every pointed-to layout and every enum value must match the native
 * definitions. Many Init, Combine and Assign calls take the caller's storage as their first
 * argument and return a pointer of that same type.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.ConstrainedExecution;
using System.Runtime.InteropServices;
using System.Security;

internal partial class Module1
{
	/// <summary>
	/// FixedAddressValueType keeps this static value-type field at one address for its whole
	/// lifetime, so a pointer taken to it stays valid without a fixed statement. Every field below
	/// that carries the attribute keeps the same rule, which is what lets native code hold their
	/// addresses.
	/// </summary>
	[FixedAddressValueType]
	internal static int ProgressStep;

	/// <summary>
	/// The four CrtImplementationDetails.Progress fields are separate fixed-address slots. Each one can be pointed at from
	/// native code independently, so copying one into another copies the value, not the slot.
	/// </summary>
	[FixedAddressValueType]
	internal static CrtImplementationDetails.Progress CurrentProgress;

	/// <summary>
	/// Another independent Progress slot. Assigning CurrentProgress to it copies the struct, so a
	/// later change to one slot is not seen through the other.
	/// </summary>
	[FixedAddressValueType]
	internal static CrtImplementationDetails.Progress PendingProgress;

	/// <summary>
	/// A plain int counter at a fixed address. Native code that reads it through a pointer sees
	/// four bytes in the platform's byte order.
	/// </summary>
	[FixedAddressValueType]
	internal static int PendingCount;

	/// <summary>
	/// A managed bool occupies one byte in unsafe layout (sizeof(bool) is 1). Native code reading
	/// this slot through a pointer must treat it as a single byte, not as a four-byte Win32 BOOL.
	/// </summary>
	[FixedAddressValueType]
	internal static bool IsReady;

	[FixedAddressValueType]
	internal static CrtImplementationDetails.Progress SavedProgress;

	[FixedAddressValueType]
	internal static CrtImplementationDetails.Progress ReportedProgress;

	/// <summary>
	/// delegate*&lt;void&gt; is a function pointer with the managed calling convention, and this
	/// field points at slots holding such pointers. Each entry must be a managed static method
	/// taken with &amp;; a native function address would need a delegate* unmanaged type instead.
	/// </summary>
	[FixedAddressValueType]
	internal static unsafe delegate*<void>* __onexitend_app_domain;

	/// <summary>
	/// The GCHandle of the global lock object, and how many nested lock scopes hold it.
	/// </summary>
	[FixedAddressValueType]
	internal static unsafe void* GlobalLockHandle;

	/// <summary>
	/// Declared next to GlobalLockHandle and described together with it in the summary above. It is
	/// a plain int, so it wraps past int.MaxValue like any other int.
	/// </summary>
	[FixedAddressValueType]
	internal static int GlobalLockDepth;

	/// <summary>
	/// A 64-bit count kept beside the begin and end slot pointers of the same suffix. Being ulong,
	/// it cannot go negative, and subtracting one from zero wraps to ulong.MaxValue.
	/// </summary>
	[FixedAddressValueType]
	internal static ulong __exit_list_size_app_domain;

	/// <summary>
	/// Same function-pointer-slot type as __onexitend_app_domain. Only this field and that one, of
	/// their type, are pinned by FixedAddressValueType.
	/// </summary>
	[FixedAddressValueType]
	internal static unsafe delegate*<void>* __onexitbegin_app_domain;

	/// <summary>
	/// Unlike the _app_domain fields above, this static has no FixedAddressValueType. C# treats
	/// static fields as moveable, so taking its address needs a fixed statement, and the pointer is
	/// valid only inside that block.
	/// </summary>
	internal static unsafe delegate*<void>* __onexitbegin_m;

	internal static unsafe delegate*<void>* __onexitend_m;

	/// <summary>
	/// Same ulong width as __exit_list_size_app_domain, and likewise without a fixed address.
	/// </summary>
	internal static ulong __exit_list_size;

	/// <summary>
	/// The only public methods in this class are this one and EncodePointer. The
	/// ReliabilityContract declares that, inside a constrained execution region, the call succeeds
	/// (Cer.Success) and leaves no corrupted state, so the call may sit in a region where failure
	/// could not be handled. It takes and returns an opaque void*.
	/// </summary>
	[SuppressUnmanagedCodeSecurity]
	[ReliabilityContract(Consistency.WillNotCorruptState, Cer.Success)]
	[SecurityCritical]
	public unsafe static partial void* DecodePointer(void* _Ptr);

	/// <summary>
	/// Carries the same reliability and security attributes as DecodePointer, and has the same
	/// void* in, void* out shape.
	/// </summary>
	[SuppressUnmanagedCodeSecurity]
	[ReliabilityContract(Consistency.WillNotCorruptState, Cer.Success)]
	[SecurityCritical]
	public unsafe static partial void* EncodePointer(void* _Ptr);

	/// <summary>
	/// Cdecl means the caller pops the arguments. SetLastError = true makes the marshaller save the
	/// OS last-error value right after the call, so Marshal.GetLastWin32Error reports this call's
	/// error even if managed code runs in between. Most imports below use the same pair.
	/// </summary>
	[SuppressUnmanagedCodeSecurity]
	[DllImport("BELRALIX_Full.dll", CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
	internal static extern void _invalid_parameter_noinfo_noreturn();

	/// <summary>
	/// Returns a plain int that needs no conversion. The __Cxx* imports that follow pass their
	/// exception records only as void*, so the caller keeps those records alive and at stable
	/// addresses for the duration of each call.
	/// </summary>
	[DllImport("BELRALIX_Full.dll", CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern int __CxxQueryExceptionSize();

	/// <summary>
	/// The second argument is typed _s__ThrowInfo*, so only a pointer to that exact struct layout
	/// is accepted, while the first argument stays untyped.
	/// </summary>
	[SuppressUnmanagedCodeSecurity]
	[DllImport("BELRALIX_Full.dll", CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
	internal unsafe static extern void _CxxThrowException(void* p0, _s__ThrowInfo* p1);

	[DllImport("BELRALIX_Full.dll", CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern int __CxxDetectRethrow(void* p0);

	[SuppressUnmanagedCodeSecurity]
	[DllImport("BELRALIX_Full.dll", CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
	internal unsafe static extern void __CxxUnregisterExceptionObject(void* p0, int p1);

	/// <summary>
	/// Three opaque pointers and an int go in, and an int comes back unchanged. The marshaller
	/// inspects none of the pointed-to data.
	/// </summary>
	[SuppressUnmanagedCodeSecurity]
	[DllImport("BELRALIX_Full.dll", CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
	internal unsafe static extern int __CxxExceptionFilter(void* p0, void* p1, int p2, void* p3);

	[DllImport("BELRALIX_Full.dll", CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void __ExceptionPtrCurrentException(void* p0);

	[DllImport("BELRALIX_Full.dll", CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void __ExceptionPtrDestroy(void* p0);

	/// <summary>
	/// The ulong size argument is always 64 bits wide, which matches a native size_t only in a
	/// 64-bit process. The same width applies to Allocate, calloc, memmove, FillMemory,
	/// AssignBuffer and the other ulong sizes and counts in this class.
	/// </summary>
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static partial void delete(void* p0, ulong p1);

	[DllImport("BELRALIX_Full.dll", CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void __std_exception_copy(__std_exception_data* p0, __std_exception_data* p1);

	[SuppressUnmanagedCodeSecurity]
	internal unsafe static partial void lbw(misc.autoPtrData* p0);

	[SuppressUnmanagedCodeSecurity]
	internal unsafe static partial void lbx(misc.autoPtrData* p0);

	/// <summary>
	/// Three raw float pointers with no lengths. Each must point at as many floats as the native
	/// side reads or writes, because nothing in the binding checks bounds.
	/// </summary>
	[DllImport("BELRALIX_Full.dll", CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void ComputeVector(float* p0, float* p1, float* p2);

	/// <summary>
	/// Returns the same pointer type as its second argument, the caller-storage pattern used by
	/// many imports here. Strings cross as misc.mwstring structs by pointer, not as managed
	/// strings, so no text conversion happens in the marshaller.
	/// </summary>
	[SuppressUnmanagedCodeSecurity]
	[DllImport("BELRALIX_Full.dll", CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
	internal unsafe static extern std.SByteAllocatorBase* ConvertString(misc.mwstring* p0, std.SByteAllocatorBase* p1);

	/// <summary>
	/// Returns the nested GradientTypes enum by value. Its numeric values must match the native
	/// enumeration, because only the underlying integer is passed.
	/// </summary>
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static partial misc.mwColorGradient.GradientTypes GetGradientType(misc.mwColorGradient* p0);

	/// <summary>
	/// The result is a pointer, not a copied color. Whatever it points at is read in place.
	/// </summary>
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static partial misc.mwColor* GetGradientStart(misc.mwColorGradient* p0);

	[SuppressUnmanagedCodeSecurity]
	internal unsafe static partial misc.mwColor* GetGradientEnd(misc.mwColorGradient* p0);

	[SuppressUnmanagedCodeSecurity]
	[DllImport("BELRALIX_Full.dll", CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
	internal unsafe static extern void ReleaseAutoPointer(misc.mwAutoPointerBase* p0);

	/// <summary>
	/// Takes the buffer as a raw sbyte*. The binding does no string or array marshalling, so the
	/// caller must pass exactly the pointer the native allocation produced.
	/// </summary>
	[SuppressUnmanagedCodeSecurity]
	[DllImport("BELRALIX_Full.dll", CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
	internal unsafe static extern void FreeBuffer(sbyte* p0);

	[DllImport("BELRALIX_Full.dll", CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void __ExceptionPtrCopy(void* p0, void* p1);

	/// <summary>
	/// Pairs its 64-bit size argument with a void* result. A null result has to be checked by the
	/// caller, since nothing here turns it into an exception.
	/// </summary>
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static partial void* Allocate(ulong p0);

	[SuppressUnmanagedCodeSecurity]
	[DllImport("BELRALIX_Full.dll", CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
	internal unsafe static extern int __CxxRegisterExceptionObject(void* p0, void* p1);

	[SuppressUnmanagedCodeSecurity]
	[DllImport("BELRALIX_Full.dll", CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
	internal unsafe static extern void __ExceptionPtrCreate(void* p0);

	/// <summary>
	/// PreserveSig = true is already the DllImport default. What sets this binding apart is that
	/// SetLastError is absent, so no last-error value is captured and Marshal.GetLastWin32Error
	/// afterwards reflects an earlier call. Every import here declared with PreserveSig has this
	/// property.
	/// </summary>
	[DllImport("BELRALIX_Full.dll", CallingConvention = CallingConvention.Cdecl, PreserveSig = true)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void FillMemory(void* p0, ulong p1);

	[SuppressUnmanagedCodeSecurity]
	[DllImport("BELRALIX_Full.dll", CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
	internal unsafe static extern void __std_exception_destroy(__std_exception_data* p0);

	/// <summary>
	/// float and double are blittable, so this and the sin and cos bindings below pass their
	/// arguments by value with no conversion and return the result register as is.
	/// </summary>
	[SuppressUnmanagedCodeSecurity]
	internal static partial float Atan2Float(float p0, float p1);

	[SuppressUnmanagedCodeSecurity]
	internal static partial double Atan2Double(double p0, double p1);

	[SuppressUnmanagedCodeSecurity]
	[DllImport("BELRALIX_Full.dll", CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
	internal static extern double SinDouble(double p0);

	[SuppressUnmanagedCodeSecurity]
	[DllImport("BELRALIX_Full.dll", CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
	internal static extern float SinFloat(float p0);

	[SuppressUnmanagedCodeSecurity]
	[DllImport("BELRALIX_Full.dll", CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
	internal static extern double CosDouble(double p0);

	[DllImport("BELRALIX_Full.dll", CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern float CosFloat(float p0);

	[SuppressUnmanagedCodeSecurity]
	internal static partial double CosineDouble(double p0);

	[SuppressUnmanagedCodeSecurity]
	internal static partial double SineDouble(double p0);

	/// <summary>
	/// Receives only a pointer, so the float it writes must live in pinned or stack memory for the
	/// call.
	/// </summary>
	[DllImport("BELRALIX_Full.dll", CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void ZeroFloat(float* p0);

	[DllImport("BELRALIX_Full.dll", CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void ZeroDouble(double* p0);

	/// <summary>
	/// sbyte* parameters pass raw byte-string pointers with no string marshalling or encoding
	/// conversion. The caller owns both buffers, their termination and their capacity.
	/// </summary>
	[DllImport("BELRALIX_Full.dll", CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void FormatMessage(uint p0, sbyte* p1, sbyte* p2);

	/// <summary>
	/// MarshalAs(UnmanagedType.U1) reads the return as one byte, with nonzero meaning true. Without
	/// it the default bool marshalling is a four-byte BOOL, which would read three extra bytes of
	/// whatever the native side left in the return register.
	/// </summary>
	[DllImport("BELRALIX_Full.dll", CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
	[SuppressUnmanagedCodeSecurity]
	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static extern bool IntersectFloat(cadcam.PointF* p0, cadcam.FloatCell* p1, float p2, float p3, float p4, cadcam.FloatCell* p5, cadcam.FloatCell* p6);

	/// <summary>
	/// Three floats by value after the target pointer. The point's storage must be writable and
	/// outlive the call.
	/// </summary>
	[SuppressUnmanagedCodeSecurity]
	[DllImport("BELRALIX_Full.dll", CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
	internal unsafe static extern void SetPointFloat(cadcam.PointF* p0, float p1, float p2, float p3);

	/// <summary>
	/// Takes no arguments and returns nothing, so any state that BeginBatch, EndBatch and
	/// FlushBatch share is held entirely on the native side.
	/// </summary>
	[SuppressUnmanagedCodeSecurity]
	[DllImport("BELRALIX_Full.dll", CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
	internal static extern void BeginBatch();

	[SuppressUnmanagedCodeSecurity]
	[DllImport("BELRALIX_Full.dll", CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
	internal static extern void EndBatch();

	[SuppressUnmanagedCodeSecurity]
	[DllImport("BELRALIX_Full.dll", CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
	internal static extern void FlushBatch();

	/// <summary>
	/// Writes into the DoubleBuffer given first and returns a pointer of that same type. The three
	/// vectors are read through pointers, so none of them is copied by the marshaller.
	/// </summary>
	[DllImport("BELRALIX_Full.dll", CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern cadcam.DoubleBuffer* CombineTransforms(cadcam.DoubleBuffer* p0, cadcam.Vector* p1, cadcam.Vector* p2, cadcam.Vector* p3);

	[DllImport("BELRALIX_Full.dll", CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern cadcam.DoubleBuffer* ApplyTransform(cadcam.DoubleBuffer* p0, cadcam.Vector* p1);

	/// <summary>
	/// In the Add* bindings the third argument is a FloatBuffer*, and in the Multiply* bindings it
	/// is a DoubleBuffer*. In each of them the return type equals the type of the first two
	/// operands.
	/// </summary>
	[SuppressUnmanagedCodeSecurity]
	[DllImport("BELRALIX_Full.dll", CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
	internal unsafe static extern cadcam.NkRef* AddVectorK(cadcam.NkRef* p0, cadcam.NkRef* p1, cadcam.FloatBuffer* p2);

	[DllImport("BELRALIX_Full.dll", CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern cadcam.VectorC* MultiplyVectorC(cadcam.VectorC* p0, cadcam.VectorC* p1, cadcam.DoubleBuffer* p2);

	[DllImport("BELRALIX_Full.dll", CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern cadcam.VectorL* AddVectorL(cadcam.VectorL* p0, cadcam.VectorL* p1, cadcam.FloatBuffer* p2);

	[DllImport("BELRALIX_Full.dll", CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern cadcam.VectorD* MultiplyVectorD(cadcam.VectorD* p0, cadcam.VectorD* p1, cadcam.DoubleBuffer* p2);

	[DllImport("BELRALIX_Full.dll", CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern cadcam.SingleAcceptorC* AddVectorJ(cadcam.SingleAcceptorC* p0, cadcam.SingleAcceptorC* p1, cadcam.FloatBuffer* p2);

	[DllImport("BELRALIX_Full.dll", CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern cadcam.AngleSource* MultiplyVectorB(cadcam.AngleSource* p0, cadcam.AngleSource* p1, cadcam.DoubleBuffer* p2);

	[DllImport("BELRALIX_Full.dll", CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern cadcam.SingleAcceptorB* AddVectorI(cadcam.SingleAcceptorB* p0, cadcam.SingleAcceptorB* p1, cadcam.FloatBuffer* p2);

	[SuppressUnmanagedCodeSecurity]
	[DllImport("BELRALIX_Full.dll", CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
	internal unsafe static extern cadcam.DoubleAcceptor* MultiplyVectorA(cadcam.DoubleAcceptor* p0, cadcam.DoubleAcceptor* p1, cadcam.DoubleBuffer* p2);

	/// <summary>
	/// The double-precision counterpart of IntersectFloat's shape, with the same one-byte bool
	/// return for the same reason.
	/// </summary>
	[DllImport("BELRALIX_Full.dll", CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
	[SuppressUnmanagedCodeSecurity]
	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static extern bool IntersectDouble(cadcam.DoubleSetterC* p0, cadcam.DoubleCell* p1, double p2, double p3, double p4, cadcam.DoubleCell* p5, cadcam.DoubleCell* p6);

	[SuppressUnmanagedCodeSecurity]
	[DllImport("BELRALIX_Full.dll", CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
	internal unsafe static extern void SetPointDouble(cadcam.DoubleSetterC* p0, double p1, double p2, double p3);

	/// <summary>
	/// Returns FloatBuffer*, the type of its first argument, after taking three Point3 pointers.
	/// </summary>
	[SuppressUnmanagedCodeSecurity]
	[DllImport("BELRALIX_Full.dll", CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
	internal unsafe static extern cadcam.FloatBuffer* CrossProduct(cadcam.FloatBuffer* p0, cadcam.Point3* p1, cadcam.Point3* p2, cadcam.Point3* p3);

	[DllImport("BELRALIX_Full.dll", CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern cadcam.FloatBuffer* Normalize(cadcam.FloatBuffer* p0, cadcam.Point3* p1);

	/// <summary>
	/// Has the same shape as C's memmove: two pointers and a 64-bit byte count, returning a void*.
	/// Overlap handling and bounds depend entirely on the native implementation.
	/// </summary>
	[SuppressUnmanagedCodeSecurity]
	[DllImport("BELRALIX_Full.dll", CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
	internal unsafe static extern void* memmove(void* p0, void* p1, ulong p2);

	/// <summary>
	/// std.memory_order crosses as its underlying integer. Its member values must therefore equal
	/// the native enumeration's, or the native side receives a different ordering than the one
	/// named.
	/// </summary>
	[DllImport("BELRALIX_Full.dll", CallingConvention = CallingConvention.Cdecl, PreserveSig = true)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern uint LoadAtomic(std.AtomicCounter* p0, uint p1, std.memory_order p2);

	/// <summary>
	/// Returns SpwRetVal by value as an integer. With PreserveSig and no SetLastError, that return
	/// code is the only error signal this call gives.
	/// </summary>
	[DllImport("BELRALIX_Full.dll", CallingConvention = CallingConvention.Cdecl, PreserveSig = true)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern SpwRetVal SiGetDriverInfo(SiVerInfo* p0);

	/// <summary>
	/// _Thrd_t is passed by value, so its managed layout must match the native struct byte for
	/// byte. The int* receives an int written by the native side.
	/// </summary>
	[DllImport("BELRALIX_Full.dll", CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern _Thrd_result _Thrd_join(_Thrd_t p0, int* p1);

	/// <summary>
	/// The void* first argument has the same type as the value returned by SiOpen.
	/// </summary>
	[DllImport("BELRALIX_Full.dll", CallingConvention = CallingConvention.Cdecl, PreserveSig = true)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern SpwRetVal SiSetUiMode(void* p0, uint p1);

	/// <summary>
	/// char* in C# points at 16-bit UTF-16 code units, so this passes wide-character text without
	/// any marshalling. The string must be null-terminated in memory the caller keeps alive.
	/// </summary>
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static partial void* GetPropW(HWND__* p0, char* p1);

	/// <summary>
	/// long is always 64 bits, so this signature matches a pointer-sized native argument only in a
	/// 64-bit process.
	/// </summary>
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static partial long SetWindowLongPtrW(HWND__* p0, int p1, long p2);

	[SuppressUnmanagedCodeSecurity]
	internal static partial SpwRetVal SiInitialize();

	/// <summary>
	/// Uses the same void* first-parameter type as the other Si* calls that take SiOpen's result
	/// type, and fills the SiDeviceName struct it is given.
	/// </summary>
	[SuppressUnmanagedCodeSecurity]
	[DllImport("BELRALIX_Full.dll", CallingConvention = CallingConvention.Cdecl, PreserveSig = true)]
	internal unsafe static extern SpwRetVal SiGetDeviceName(void* p0, SiDeviceName* p1);

	[SuppressUnmanagedCodeSecurity]
	internal unsafe static partial void* RemovePropW(HWND__* p0, char* p1);

	/// <summary>
	/// Returns a uint with no pointer arguments. It is one of the few imports here that needs no
	/// caller storage.
	/// </summary>
	[DllImport("BELRALIX_Full.dll", CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern uint GetThreadId();

	[SuppressUnmanagedCodeSecurity]
	internal static partial void SiTerminate();

	[SuppressUnmanagedCodeSecurity]
	internal unsafe static partial void SiOpenWinInit(SiOpenData* p0, HWND__* p1);

	[SuppressUnmanagedCodeSecurity]
	internal unsafe static partial SpwRetVal SiGetEvent(void* p0, int p1, SiGetEventData* p2, SiSpwEvent* p3);

	/// <summary>
	/// Returns a void*, the same type that SiSetUiMode, SiGetDeviceName, SiGrabDevice, SiBeep,
	/// SiReleaseDevice and SiGetEvent take as their first argument. It takes a byte string, two
	/// ints and two struct pointers.
	/// </summary>
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static partial void* SiOpen(sbyte* p0, int p1, SiTypeMask* p2, int p3, SiOpenData* p4);

	[DllImport("BELRALIX_Full.dll", CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern void _Cnd_do_broadcast_at_thread_exit();

	[DllImport("BELRALIX_Full.dll", CallingConvention = CallingConvention.Cdecl, PreserveSig = true)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern SpwRetVal SiGrabDevice(void* p0, int p1);

	/// <summary>
	/// Returns a plain int rather than a marshalled bool, so callers compare the value themselves.
	/// SiButtonReleased has the same shape.
	/// </summary>
	[DllImport("BELRALIX_Full.dll", CallingConvention = CallingConvention.Cdecl, PreserveSig = true)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern int SiButtonPressed(SiSpwEvent* p0);

	[SuppressUnmanagedCodeSecurity]
	[DllImport("BELRALIX_Full.dll", CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
	internal static extern void terminate();

	[DllImport("BELRALIX_Full.dll", CallingConvention = CallingConvention.Cdecl, PreserveSig = true)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern SpwRetVal SiBeep(void* p0, sbyte* p1);

	/// <summary>
	/// Returns an int, while GetPropW and RemovePropW return void*. All three take the window
	/// handle and the same char* key type.
	/// </summary>
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static partial int SetPropW(HWND__* p0, char* p1, void* p2);

	[DllImport("BELRALIX_Full.dll", CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern void SetCode(int p0);

	[DllImport("BELRALIX_Full.dll", CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern void ResetState();

	[SuppressUnmanagedCodeSecurity]
	[DllImport("BELRALIX_Full.dll", CallingConvention = CallingConvention.Cdecl, PreserveSig = true)]
	internal unsafe static extern SpwRetVal SiReleaseDevice(void* p0);

	[SuppressUnmanagedCodeSecurity]
	[DllImport("BELRALIX_Full.dll", CallingConvention = CallingConvention.Cdecl, PreserveSig = true)]
	internal unsafe static extern int SiButtonReleased(SiSpwEvent* p0);

	/// <summary>
	/// The ulong and long arguments are fixed at 64 bits regardless of process bitness, so the
	/// native parameters must be 64-bit as well.
	/// </summary>
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static partial void SiGetEventWinInit(SiGetEventData* p0, uint p1, ulong p2, long p3);

	/// <summary>
	/// Returns the _Cvtvec* type of its second argument, which is the storage _Mbrtowc later
	/// accepts as its last parameter.
	/// </summary>
	[DllImport("BELRALIX_Full.dll", CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern _Cvtvec* GetCvtVec(std._Locinfo* p0, _Cvtvec* p1);

	/// <summary>
	/// Returns ushort*, not char*, so the result must be cast before it can be read as C# UTF-16
	/// text. GetLocaleCtype has the same return type.
	/// </summary>
	[SuppressUnmanagedCodeSecurity]
	[DllImport("BELRALIX_Full.dll", CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
	internal unsafe static extern ushort* GetLocaleName(std._Locinfo* p0);

	[DllImport("BELRALIX_Full.dll", CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern ushort* GetLocaleCtype(std._Locinfo* p0);

	[DllImport("BELRALIX_Full.dll", CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern void ReleaseLocale();

	/// <summary>
	/// Takes two 64-bit counts. Memory from a native heap must be released by that heap's matching
	/// free, not by Marshal.FreeHGlobal or Marshal.FreeCoTaskMem, which use different allocators.
	/// </summary>
	[SuppressUnmanagedCodeSecurity]
	[DllImport("BELRALIX_Full.dll", CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
	internal unsafe static extern void* calloc(ulong p0, ulong p1);

	/// <summary>
	/// Writes through a char* (one 16-bit unit) from a byte source with a 64-bit length, threading
	/// conversion state through the _Mbstatet and _Cvtvec pointers that the caller keeps.
	/// </summary>
	[DllImport("BELRALIX_Full.dll", CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern int _Mbrtowc(char* p0, sbyte* p1, ulong p2, _Mbstatet* p3, _Cvtvec* p4);

	/// <summary>
	/// Builds into the MachineItemState given first, from a machine item node, and returns that
	/// state type. GetMachineItem below takes the same two types in the reverse order.
	/// </summary>
	[DllImport("BELRALIX_Full.dll", CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern MachineItemState* InitMachineItem(MachineItemState* p0, cncsim.mwMachineItemNode* p1);

	[DllImport("BELRALIX_Full.dll", CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern std.EngineHandle* InitItemState(std.EngineHandle* p0, ItemInfo* p1);

	[SuppressUnmanagedCodeSecurity]
	[DllImport("BELRALIX_Full.dll", CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
	internal unsafe static extern cncsim.mwMachineItemNode* GetMachineItem(cncsim.mwMachineItemNode* p0, MachineItemState* p1);

	/// <summary>
	/// Builds a Point3 in caller storage from a handle-slot struct. InitMatrix does the same for a
	/// FloatBuffer from a GcHandleSlot.
	/// </summary>
	[SuppressUnmanagedCodeSecurity]
	[DllImport("BELRALIX_Full.dll", CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
	internal unsafe static extern cadcam.Point3* InitVector(cadcam.Point3* p0, VectorHandleSlot* p1);

	[DllImport("BELRALIX_Full.dll", CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern cadcam.FloatBuffer* InitMatrix(cadcam.FloatBuffer* p0, GcHandleSlot* p1);

	[SuppressUnmanagedCodeSecurity]
	[DllImport("BELRALIX_Full.dll", CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
	internal unsafe static extern void FormatString(uint p0, sbyte* p1, misc.mwstring* p2);

	/// <summary>
	/// Takes a raw byte pointer and a 64-bit length, so the bytes need no null terminator to be
	/// measured. The caller keeps them valid for the call.
	/// </summary>
	[SuppressUnmanagedCodeSecurity]
	[DllImport("BELRALIX_Full.dll", CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
	internal unsafe static extern std.AllocatorBase* AssignBuffer(std.AllocatorBase* p0, sbyte* p1, ulong p2);

	[SuppressUnmanagedCodeSecurity]
	[DllImport("BELRALIX_Full.dll", CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
	internal unsafe static extern cadcam.FloatBuffer* CopyMatrix(cadcam.FloatBuffer* p0, cadcam.FloatBuffer* p1);

	[DllImport("BELRALIX_Full.dll", CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern cadcam.Point3* TransformVector(cadcam.Point3* p0, cadcam.FloatBuffer* p1);

	/// <summary>
	/// MarshalAs(UnmanagedType.U1) on a parameter sends the bool as a single byte, 1 or 0, instead
	/// of the default four-byte BOOL. The same applies to BuildMesh, ExtractMesh, SetFileName and
	/// SetEnabled.
	/// </summary>
	[SuppressUnmanagedCodeSecurity]
	[DllImport("BELRALIX_Full.dll", CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
	internal unsafe static extern void TransformVectorChecked(cadcam.Point3* p0, cadcam.FloatBuffer* p1, [MarshalAs(UnmanagedType.U1)] bool p2);

	[SuppressUnmanagedCodeSecurity]
	[DllImport("BELRALIX_Full.dll", CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static extern bool IsNodeType(cncsim.mwMachineItemNode* p0, cncsim.mwNodeType* p1);

	[DllImport("BELRALIX_Full.dll", CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern misc.mwstring* GetItemName(cncsim.mwMachineItemNode* p0, misc.mwstring* p1);

	/// <summary>
	/// Returns a 64-bit count. The PositionType argument is a nested enum passed as its integer
	/// value.
	/// </summary>
	[DllImport("BELRALIX_Full.dll", CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern ulong GetMotionPosition(cncsim.mwMotionContainer* p0, std.Position* p1, cncsim.mwMotionContainer.PositionType p2);

	/// <summary>
	/// Both Point3 arguments are passed by value, so each struct is copied into the native call and
	/// must match the native layout exactly. The two trailing ulong values are 64 bits.
	/// </summary>
	[SuppressUnmanagedCodeSecurity]
	[DllImport("BELRALIX_Full.dll", CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
	internal unsafe static extern void ApplyMotion(cncsim.mwMotionContainer* p0, cncsim.mwStockNode* p1, cncsim.mwToolNode* p2, cadcam.Point3 p3, cadcam.Point3 p4, ulong p5, ulong p6);

	[SuppressUnmanagedCodeSecurity]
	[DllImport("BELRALIX_Full.dll", CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
	internal static extern float MaxFloat(float p0, float p1);

	/// <summary>
	/// Returns its two results through float pointers, which must point at writable, pinned or
	/// stack floats.
	/// </summary>
	[DllImport("BELRALIX_Full.dll", CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void SplitFloat(float p0, float* p1, float* p2);

	[DllImport("BELRALIX_Full.dll", CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern AngleState* InitAngles(AngleState* p0, MATH.agq p1);

	[SuppressUnmanagedCodeSecurity]
	internal static partial float SqrtFloat(float p0);

	[SuppressUnmanagedCodeSecurity]
	[DllImport("BELRALIX_Full.dll", CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
	internal static extern void ResetMotion();

	/// <summary>
	/// Both ScaleVector bindings return FloatBuffer*, even the one whose scale argument is a
	/// double.
	/// </summary>
	[SuppressUnmanagedCodeSecurity]
	[DllImport("BELRALIX_Full.dll", CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
	internal unsafe static extern cadcam.FloatBuffer* ScaleVectorFloat(cadcam.FloatBuffer* p0, cadcam.Point3* p1, cadcam.Point3* p2, float p3);

	[DllImport("BELRALIX_Full.dll", CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern cadcam.FloatBuffer* ScaleVectorDouble(cadcam.FloatBuffer* p0, cadcam.Point3* p1, double p2);

	[DllImport("BELRALIX_Full.dll", CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern std.NgHandle* InitSegment(std.NgHandle* p0, SegmentInfo* p1);

	[SuppressUnmanagedCodeSecurity]
	[DllImport("BELRALIX_Full.dll", CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
	internal unsafe static extern std.NkHandle* InitPath(std.NkHandle* p0, Contour3dfHandle* p1);

	[SuppressUnmanagedCodeSecurity]
	[DllImport("BELRALIX_Full.dll", CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
	internal unsafe static extern std.ProfileData* InitProfile(std.ProfileData* p0, ProfileInfo* p1);

	/// <summary>
	/// Takes the same two types as InitPath in the opposite order, returning the Contour3dfHandle*
	/// given first.
	/// </summary>
	[DllImport("BELRALIX_Full.dll", CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern Contour3dfHandle* AssignPath(Contour3dfHandle* p0, std.NkHandle* p1);

	[SuppressUnmanagedCodeSecurity]
	[DllImport("BELRALIX_Full.dll", CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
	internal unsafe static extern BoundaryState* InitBoundary(BoundaryState* p0, std.AhpRef* p1);

	/// <summary>
	/// Follows the caller-storage pattern: the CutterState comes first and is also the return type.
	/// </summary>
	[DllImport("BELRALIX_Full.dll", CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern CutterState* InitCutter(CutterState* p0, cadcam.Cutter* p1);

	[SuppressUnmanagedCodeSecurity]
	[DllImport("BELRALIX_Full.dll", CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
	internal unsafe static extern int __std_type_info_compare(__std_type_info_data* p0, __std_type_info_data* p1);

	[DllImport("BELRALIX_Full.dll", CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void ComputeQuad(cadcam.NgRef* p0, float* p1, float* p2, float* p3, cadcam.NgRef* p4, cadcam.NgRef* p5, cadcam.NgRef* p6, cadcam.NgRef* p7);

	[SuppressUnmanagedCodeSecurity]
	[DllImport("BELRALIX_Full.dll", CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
	internal unsafe static extern misc.DataBlockA* InitRegion(misc.DataBlockA* p0, cadcam.MkRef* p1);

	/// <summary>
	/// Takes the Units enum by value. SetTransformUnits does the same, while SetCutterUnits takes
	/// it through a pointer.
	/// </summary>
	[DllImport("BELRALIX_Full.dll", CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern cadcam.Units* SetUnits(cadcam.Units* p0, measures.mwUnitsFactory.Units p1);

	[DllImport("BELRALIX_Full.dll", CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void CopyVectorK(cadcam.NkRef* p0, cadcam.VectorC* p1);

	[SuppressUnmanagedCodeSecurity]
	[DllImport("BELRALIX_Full.dll", CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
	internal unsafe static extern void ScaleObject(cadcam.Shape* p0, cadcam.Outline* p1, double p2);

	[SuppressUnmanagedCodeSecurity]
	[DllImport("BELRALIX_Full.dll", CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
	internal unsafe static extern cadcam.Transform3* SetTransformUnits(cadcam.Transform3* p0, measures.mwUnitsFactory.Units p1);

	/// <summary>
	/// The MeshToolType enum and the float are passed by value, and the trailing bool crosses as
	/// one byte through its U1 attribute.
	/// </summary>
	[SuppressUnmanagedCodeSecurity]
	[DllImport("BELRALIX_Full.dll", CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
	internal unsafe static extern cadcam.Mesh* BuildMesh(cadcam.Mesh* p0, float* p1, float* p2, cadcam.ahx.MeshToolType p3, float p4, [MarshalAs(UnmanagedType.U1)] bool p5);

	[SuppressUnmanagedCodeSecurity]
	[DllImport("BELRALIX_Full.dll", CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
	internal unsafe static extern misc.AhvRef* ExtractMesh(cadcam.Mesh* p0, misc.AhvRef* p1, [MarshalAs(UnmanagedType.U1)] bool p2);

	[SuppressUnmanagedCodeSecurity]
	[DllImport("BELRALIX_Full.dll", CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
	internal unsafe static extern void ResetToolBranch(cadcam.mwToolBranchVisitor* p0);

	/// <summary>
	/// Seven parameters, two of them Units values: one through a cadcam.Units pointer and one as a
	/// measures enum by value.
	/// </summary>
	[DllImport("BELRALIX_Full.dll", CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern cadcam.mwEndMill* InitEndMill(cadcam.mwEndMill* p0, double p1, cadcam.Units* p2, double p3, double p4, cadcam.Transform3* p5, measures.mwUnitsFactory.Units p6);

	/// <summary>
	/// AddCutter and SubtractCutter both take two Cutter pointers and return a Cutter pointer of
	/// that type.
	/// </summary>
	[SuppressUnmanagedCodeSecurity]
	[DllImport("BELRALIX_Full.dll", CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
	internal unsafe static extern cadcam.Cutter* AddCutter(cadcam.Cutter* p0, cadcam.Cutter* p1);

	[DllImport("BELRALIX_Full.dll", CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern cadcam.Cutter* SubtractCutter(cadcam.Cutter* p0, cadcam.Cutter* p1);

	[SuppressUnmanagedCodeSecurity]
	[DllImport("BELRALIX_Full.dll", CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
	internal unsafe static extern cadcam.Cutter* SetCutterUnits(cadcam.Cutter* p0, measures.mwUnitsFactory.Units* p1);

	[DllImport("BELRALIX_Full.dll", CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void ReleaseCutter(cadcam.Cutter* p0);

	/// <summary>
	/// Builds the interpolator in place on the engine, with the double as its comparison tolerance,
	/// and returns it. The results depend on the mode set through SetInterpolationMode and
	/// SetRotationMode, so set those before interpolating.
	/// </summary>
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static partial mwmel.EngineInterpolator* ConstructEngineInterpolator(mwmel.EngineInterpolator* p0, misc.AutoPtrBlockUs* p1, double p2);

	[SuppressUnmanagedCodeSecurity]
	internal unsafe static partial void ResetInterpolator(mwmel.EngineInterpolator* p0);

	/// <summary>
	/// Takes the nested InterpolationMode enum as its integer value, and GetInterpolationMode
	/// returns that same enum type. SetRotationMode and GetRotationMode pair the same way.
	/// </summary>
	[DllImport("BELRALIX_Full.dll", CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void SetInterpolationMode(mwmel.EngineInterpolator* p0, mwmel.EngineInterpolator.InterpolationMode p1);

	[DllImport("BELRALIX_Full.dll", CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern mwmel.EngineInterpolator.InterpolationMode GetInterpolationMode(mwmel.EngineInterpolator* p0);

	[SuppressUnmanagedCodeSecurity]
	[DllImport("BELRALIX_Full.dll", CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
	internal unsafe static extern void SetRotationMode(mwmel.EngineInterpolator* p0, mwmel.EngineInterpolator.RotationAxesInterpolation p1);

	[DllImport("BELRALIX_Full.dll", CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern mwmel.EngineInterpolator.RotationAxesInterpolation GetRotationMode(mwmel.EngineInterpolator* p0);

	/// <summary>
	/// Takes three translation-axis nodes followed by two RotationAxis pointers. Each node must
	/// stay valid for as long as the native side may use it.
	/// </summary>
	[SuppressUnmanagedCodeSecurity]
	[DllImport("BELRALIX_Full.dll", CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
	internal unsafe static extern void SetAxes(mwmel.EngineInterpolator* p0, cncsim.mwTranslationAxisNode* p1, cncsim.mwTranslationAxisNode* p2, cncsim.mwTranslationAxisNode* p3, mwmel.EngineInterpolator.RotationAxis* p4, mwmel.EngineInterpolator.RotationAxis* p5);

	[SuppressUnmanagedCodeSecurity]
	[DllImport("BELRALIX_Full.dll", CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
	internal unsafe static extern cncsim.mwSetAxesResult* ComputeAxes(mwmel.EngineInterpolator* p0, cncsim.mwSetAxesResult* p1, std.Position* p2);

	/// <summary>
	/// Writes into the InterpolatedPosition given second and returns that type, reading two
	/// Position values through pointers plus one double.
	/// </summary>
	[SuppressUnmanagedCodeSecurity]
	[DllImport("BELRALIX_Full.dll", CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
	internal unsafe static extern std.InterpolatedPosition* InterpolatePosition(mwmel.EngineInterpolator* p0, std.InterpolatedPosition* p1, std.Position* p2, std.Position* p3, double p4);

	[SuppressUnmanagedCodeSecurity]
	[DllImport("BELRALIX_Full.dll", CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
	internal unsafe static extern void SetSpeed(mwmel.EngineInterpolator* p0, float p1);

	[DllImport("BELRALIX_Full.dll", CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern float GetSpeed(mwmel.EngineInterpolator* p0);

	/// <summary>
	/// The bool argument crosses as one byte through its U1 attribute, and IsEnabled returns one
	/// byte the same way.
	/// </summary>
	[DllImport("BELRALIX_Full.dll", CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void SetEnabled(mwmel.EngineInterpolator* p0, [MarshalAs(UnmanagedType.U1)] bool p1);

	[SuppressUnmanagedCodeSecurity]
	[DllImport("BELRALIX_Full.dll", CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static extern bool IsEnabled(mwmel.EngineInterpolator* p0);

	[SuppressUnmanagedCodeSecurity]
	internal static partial uint FloorLog2(ulong p0);

	[SuppressUnmanagedCodeSecurity]
	[DllImport("BELRALIX_Full.dll", CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
	internal static extern float ceilf(float p0);

	[SuppressUnmanagedCodeSecurity]
	internal unsafe static partial cncsim.mwKinematicInterpolationHelper* GetKinematicHelper(cncsim.mwEngine* p0);

	/// <summary>
	/// Reads its result as one byte, like the other U1 returns. IsSampleComplete has the same
	/// shape.
	/// </summary>
	[SuppressUnmanagedCodeSecurity]
	[DllImport("BELRALIX_Full.dll", CallingConvention = CallingConvention.Cdecl, PreserveSig = true)]
	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static extern bool IsSampleReady(mwVideo.mwVideoSampleRequest* p0);

	[SuppressUnmanagedCodeSecurity]
	[DllImport("BELRALIX_Full.dll", CallingConvention = CallingConvention.Cdecl, PreserveSig = true)]
	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static extern bool IsSampleComplete(mwVideo.mwVideoSampleRequest* p0);

	/// <summary>
	/// Returns a bare byte pointer, and the signature carries no length for the buffer.
	/// </summary>
	[SuppressUnmanagedCodeSecurity]
	[DllImport("BELRALIX_Full.dll", CallingConvention = CallingConvention.Cdecl, PreserveSig = true)]
	internal unsafe static extern byte* GetSampleBuffer(mwVideo.mwVideoSampleRequest* p0);

	[DllImport("BELRALIX_Full.dll", CallingConvention = CallingConvention.Cdecl, PreserveSig = true)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void ReleaseSample(mwVideo.mwVideoSampleRequest* p0);

	[SuppressUnmanagedCodeSecurity]
	[DllImport("BELRALIX_Full.dll", CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
	internal unsafe static extern misc.mwstring* GetFileName(misc.mwFileName* p0, misc.mwstring* p1);

	/// <summary>
	/// Takes two sample-request pointers and returns one. With PreserveSig and no SetLastError, it
	/// reports failure only through that returned pointer.
	/// </summary>
	[SuppressUnmanagedCodeSecurity]
	[DllImport("BELRALIX_Full.dll", CallingConvention = CallingConvention.Cdecl, PreserveSig = true)]
	internal unsafe static extern mwVideo.mwVideoSampleRequest* CopySampleRequest(mwVideo.mwVideoSampleRequest* p0, mwVideo.mwVideoSampleRequest* p1);

	[SuppressUnmanagedCodeSecurity]
	[DllImport("BELRALIX_Full.dll", CallingConvention = CallingConvention.Cdecl, PreserveSig = true)]
	internal unsafe static extern misc.AswState* ResetAsw(misc.AswState* p0);

	[DllImport("BELRALIX_Full.dll", CallingConvention = CallingConvention.Cdecl, PreserveSig = true)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern mwVideo.mwMediaFoundationAudioDeviceCapture* CreateAudioCapture(mwVideo.mwMediaFoundationAudioDeviceCapture* p0);

	[DllImport("BELRALIX_Full.dll", CallingConvention = CallingConvention.Cdecl, PreserveSig = true)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void StartAudioCapture(mwVideo.mwMediaFoundationAudioDeviceCapture* p0, int p1);

	[SuppressUnmanagedCodeSecurity]
	[DllImport("BELRALIX_Full.dll", CallingConvention = CallingConvention.Cdecl, PreserveSig = true)]
	internal unsafe static extern std.AudioFormat* GetAudioFormat(mwVideo.mwMediaFoundationAudioDeviceCapture* p0, std.AudioFormat* p1);

	[DllImport("BELRALIX_Full.dll", CallingConvention = CallingConvention.Cdecl, PreserveSig = true)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void StopAudioCapture(mwVideo.mwMediaFoundationAudioDeviceCapture* p0);

	[DllImport("BELRALIX_Full.dll", CallingConvention = CallingConvention.Cdecl, PreserveSig = true)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void ReleaseAudioCapture(mwVideo.mwMediaFoundationAudioDeviceCapture* p0);

	/// <summary>
	/// Takes a byte buffer, an int and an int* through which the native side can write back a
	/// value. The buffer has to stay pinned for the call.
	/// </summary>
	[DllImport("BELRALIX_Full.dll", CallingConvention = CallingConvention.Cdecl, PreserveSig = true)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void ReadAudioData(mwVideo.mwMediaFoundationAudioDeviceCapture* p0, byte* p1, int p2, int* p3);

	[DllImport("BELRALIX_Full.dll", CallingConvention = CallingConvention.Cdecl, PreserveSig = true)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern mwVideo.mwVideoCapture* InitVideoCapture(mwVideo.mwVideoCapture* p0, misc.CaptureSettings* p1);

	[SuppressUnmanagedCodeSecurity]
	[DllImport("BELRALIX_Full.dll", CallingConvention = CallingConvention.Cdecl, PreserveSig = true)]
	internal unsafe static extern mwVideo.mwMediaFoundationAudioDeviceService* CreateAudioService(mwVideo.mwMediaFoundationAudioDeviceService* p0);

	[SuppressUnmanagedCodeSecurity]
	[DllImport("BELRALIX_Full.dll", CallingConvention = CallingConvention.Cdecl, PreserveSig = true)]
	internal unsafe static extern void ReleaseAudioService(mwVideo.mwMediaFoundationAudioDeviceService* p0);

	/// <summary>
	/// The notifier crosses as a raw pointer. If it lives in managed memory, it must stay pinned
	/// for as long as the native side may use it, because a fixed block unpins at its closing
	/// brace.
	/// </summary>
	[DllImport("BELRALIX_Full.dll", CallingConvention = CallingConvention.Cdecl, PreserveSig = true)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void RegisterAudioNotifier(mwVideo.mwMediaFoundationAudioDeviceService* p0, mwVideo.mwAudioDeviceNotifier* p1);

	[DllImport("BELRALIX_Full.dll", CallingConvention = CallingConvention.Cdecl, PreserveSig = true)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void UnregisterAudioNotifier(mwVideo.mwMediaFoundationAudioDeviceService* p0, mwVideo.mwAudioDeviceNotifier* p1);

	[SuppressUnmanagedCodeSecurity]
	[DllImport("BELRALIX_Full.dll", CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
	internal unsafe static extern misc.mwstring* GetExceptionMessage(misc.mwException* p0, misc.mwstring* p1);

	/// <summary>
	/// Takes the file-name struct first and returns that type, with its bool argument sent as one
	/// byte.
	/// </summary>
	[DllImport("BELRALIX_Full.dll", CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern misc.mwFileName* SetFileName(misc.mwFileName* p0, misc.mwstring* p1, [MarshalAs(UnmanagedType.U1)] bool p2);

	/// <summary>
	/// Takes the _EXCEPTION_POINTERS record by pointer and returns an int.
	/// </summary>
	[SuppressUnmanagedCodeSecurity]
	[DllImport("BELRALIX_Full.dll", CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
	internal unsafe static extern int __FrameUnwindFilter(_EXCEPTION_POINTERS* p0);

	[SuppressUnmanagedCodeSecurity]
	[DllImport("BELRALIX_Full.dll", CallingConvention = CallingConvention.Cdecl, PreserveSig = true)]
	internal unsafe static extern void* _getFiberPtrId();

	[SuppressUnmanagedCodeSecurity]
	[DllImport("BELRALIX_Full.dll", CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
	internal static extern void _cexit();

	[DllImport("BELRALIX_Full.dll", CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern void Sleep(uint p0);

	[SuppressUnmanagedCodeSecurity]
	[DllImport("BELRALIX_Full.dll", CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
	internal static extern void abort();

	/// <summary>
	/// Like the other PreserveSig imports, it captures no last-error value, and it takes no
	/// arguments.
	/// </summary>
	[SuppressUnmanagedCodeSecurity]
	[DllImport("BELRALIX_Full.dll", CallingConvention = CallingConvention.Cdecl, PreserveSig = true)]
	internal static extern void __security_init_cookie();
}
