/*
 * Connects managed code to native interpolation-engine memory through small static helpers that
 * work on raw pointers. Enum converters map interpolation and rotation-axis modes between the
 * local and engine enums in both directions. Most pointer helpers read, store or offset the single
 * 64-bit value at the start of iterator, node and handle structs, and node values sit 16 bytes
 * past the stored node address. Allocation helpers size blocks of 8-byte slots or 56-byte nodes,
 * and the delete helpers free memory only when flag bit 0 is set. GCHandle helpers keep managed
 * objects reachable from native slots, so each Alloc must be matched by one Free on the same slot,
 * which also zeroes it.
 */
using System;
using System.Diagnostics;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Security;
using MeldeRix.Util;
using MeldeRix.WrappingClasses;
using cncsim;

internal static partial class Module1
{
	/// <summary>
	/// Gets the extended trace from ExceptionUtils and writes it to DebugWin with the "Backup
	/// Exception: " prefix. LogExceptionTrace, LogExceptionReport, LogExceptionDetails,
	/// LogExceptionSummary and LogExceptionInfo do the same two steps, so their output cannot be
	/// told apart by which method wrote it.
	/// </summary>
	internal static void LogExceptionWithStackTrace(Exception exp)
	{
		string text = ExceptionUtils.GetExtendedStackTrace(exp);
		DebugWin.WriteLine("Backup Exception: " + text);
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal static bool IsRootNodeType(mwNodeType A_0)
	{
		// Only the extruder node type passes; every other value gives false, including the
		// rotational type that IsNodeTypeOne tests.
		return A_0 == mwNodeType.mwExtruderNodeType;
	}

	/// <summary>
	/// Maps each of the four local modes to the engine member with the same name. Any other value,
	/// such as an out-of-range integer cast to the enum, throws NotImplementedException instead of
	/// falling back to a default.
	/// </summary>
	internal static mwmel.EngineInterpolator.InterpolationMode ToEngineInterpolationMode(InterpolationMode A_0)
	{
		switch (A_0)
		{
		case InterpolationMode.Linear:
			return mwmel.EngineInterpolator.InterpolationMode.Linear;
		case InterpolationMode.Arc:
			return mwmel.EngineInterpolator.InterpolationMode.Arc;
		case InterpolationMode.MultiLine:
			return mwmel.EngineInterpolator.InterpolationMode.MultiLine;
		case InterpolationMode.MultiArc:
			return mwmel.EngineInterpolator.InterpolationMode.MultiArc;
		default:
			throw (new System.NotImplementedException());
		}
	}

	/// <summary>
	/// Maps the two rotation-axis schemes, IKE and SLERP, one to one; a value outside those two
	/// throws NotImplementedException.
	/// </summary>
	internal static mwmel.EngineInterpolator.RotationAxesInterpolation ToEngineRotationAxesInterpolation(RotationAxesInterpolation A_0)
	{
		switch (A_0)
		{
		case RotationAxesInterpolation.IKE:
			return mwmel.EngineInterpolator.RotationAxesInterpolation.IKE;
		case RotationAxesInterpolation.SLERP:
			return mwmel.EngineInterpolator.RotationAxesInterpolation.SLERP;
		default:
			throw (new System.NotImplementedException());
		}
	}

	/// <summary>
	/// Despite the shared name, this is the reverse of the converter above. Overload resolution
	/// picks it when the argument is the engine enum, and it returns the local enum, so Arc sent
	/// out and converted back is Arc again. Unknown engine values throw.
	/// </summary>
	internal static InterpolationMode ToEngineInterpolationMode(mwmel.EngineInterpolator.InterpolationMode A_0)
	{
		switch (A_0)
		{
		case mwmel.EngineInterpolator.InterpolationMode.Linear:
			return InterpolationMode.Linear;
		case mwmel.EngineInterpolator.InterpolationMode.Arc:
			return InterpolationMode.Arc;
		case mwmel.EngineInterpolator.InterpolationMode.MultiLine:
			return InterpolationMode.MultiLine;
		case mwmel.EngineInterpolator.InterpolationMode.MultiArc:
			return InterpolationMode.MultiArc;
		default:
			throw (new System.NotImplementedException());
		}
	}

	/// <summary>
	/// Reverse rotation-axis conversion, chosen by the engine-enum argument type; IKE and SLERP
	/// round-trip unchanged and anything else throws NotImplementedException.
	/// </summary>
	internal static RotationAxesInterpolation ToEngineRotationAxesInterpolation(mwmel.EngineInterpolator.RotationAxesInterpolation A_0)
	{
		switch (A_0)
		{
		case mwmel.EngineInterpolator.RotationAxesInterpolation.IKE:
			return RotationAxesInterpolation.IKE;
		case mwmel.EngineInterpolator.RotationAxesInterpolation.SLERP:
			return RotationAxesInterpolation.SLERP;
		default:
			throw (new System.NotImplementedException());
		}
	}

	/// <summary>
	/// Passes all three pointers unchanged to kep and returns its block reference; no argument is
	/// checked here.
	/// </summary>
	internal static unsafe std.BlockRef* ConstructWithArgs(std.Position* A_0, int* A_1, float* A_2)
	{
		return kep(A_0, A_1, A_2);
	}

	/// <summary>
	/// The body is empty, so the node is left as it is. ResetTranslationAxisNode and the
	/// ReleaseDetail and InitDetail helpers below are empty as well.
	/// </summary>
	internal static unsafe void ResetRotationAxisNode(mwRotationAxisNode* A_0)
	{
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool AreIteratorsEqual(std.ano* A_0, std.ano* A_1)
	{
		// This iterator is one 64-bit address, so equality means both point at the same slot, not
		// that the slots hold equal values.
		return (*(long*)A_0 == *(long*)A_1);
	}

	/// <summary>
	/// Moves the iterator forward in place by one 8-byte slot and returns the same iterator, so a
	/// stored address of 1000 becomes 1008. Nothing checks for the end of the range here; the
	/// caller compares against an end iterator with AreIteratorsEqual.
	/// </summary>
	internal static unsafe std.ano* AdvanceIterator(std.ano* A_0)
	{
		*(long*)A_0 = *(long*)A_0 + 8L;
		return A_0;
	}

	/// <summary>
	/// Returns the address the iterator holds, typed as a block reference; it does not read the
	/// slot at that address.
	/// </summary>
	internal static unsafe std.BlockRef* GetIteratorTarget(std.ano* A_0)
	{
		return *(std.BlockRef**)A_0;
	}

	/// <summary>
	/// Copies the first 64-bit value of the position into the iterator, so the iterator starts at
	/// whatever address the position stores first.
	/// </summary>
	internal static unsafe std.ano* SetIteratorToHead(std.Position* A_0, std.ano* A_1)
	{
		*(long*)A_1 = *(long*)A_0;
		return A_1;
	}

	internal static unsafe void CopyIteratorNoOp(std.ano* A_0, std.ano* A_1)
	{
	}

	/// <summary>
	/// Stores the block address as the iterator's only field; the container argument is ignored.
	/// </summary>
	internal static unsafe std.ano* InitIteratorAt(std.ano* A_0, std.BlockRef* A_1, std._Container_base0* A_2)
	{
		*(std.BlockRef**)A_0 = A_1;
		return A_0;
	}

	/// <summary>
	/// Returns the pointer it is given. The identity helpers that follow, for floats, refs, nodes,
	/// engine handles and others, work the same way and allocate nothing.
	/// </summary>
	internal static unsafe int* IdentityIntPtr(int* A_0)
	{
		return A_0;
	}

	internal static unsafe float* IdentityFloatPtr(float* A_0)
	{
		return A_0;
	}

	internal static unsafe std.afk* IdentityRef(std.afk* A_0)
	{
		return A_0;
	}

	internal static unsafe std.BlockRef* DereferenceIterator(std.BlockRef** A_0)
	{
		return *A_0;
	}

	internal static unsafe void InitRangeNoOp(std.Position* A_0, std.BlockRef* A_1, std.BlockRef* A_2)
	{
	}

	internal static unsafe std.BlockRef* ForwardNodeArg(std.BlockRef* A_0)
	{
		return A_0;
	}

	internal static unsafe std.BlockRef* ForwardNodeVal(std.BlockRef* A_0)
	{
		return A_0;
	}

	internal static unsafe std.BlockRef* ForwardNodeParam(std.BlockRef* A_0)
	{
		return A_0;
	}

	/// <summary>
	/// Returns the caller's buffer A_1 unchanged and allocates no memory; the size and tag
	/// arguments are ignored, so the caller keeps ownership of the buffer. The other PlacementNew
	/// overloads behave the same way.
	/// </summary>
	internal static unsafe void* PlacementNew(ulong A_0, void* A_1, aj.__clr_placement_new_t A_2)
	{
		return A_1;
	}

	/// <summary>
	/// The body is empty, so a buffer passed to PlacementNew is not released here.
	/// </summary>
	internal static unsafe void PlacementDelete(void* A_0, void* A_1, aj.__clr_placement_new_t A_2)
	{
	}

	internal static void LogExceptionTrace(Exception exp)
	{
		string text = ExceptionUtils.GetExtendedStackTrace(exp);
		DebugWin.WriteLine("Backup Exception: " + text);
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal static bool IsNodeTypeOne(mwNodeType A_0)
	{
		// True only for the rotational node type.
		return A_0 == mwNodeType.mwRotationalNodeType;
	}

	internal static unsafe void ResetTranslationAxisNode(mwTranslationAxisNode* A_0)
	{
	}

	internal static unsafe void ReleaseDetailAnv(misc.detail.anv* A_0)
	{
	}

	internal static unsafe void ReleaseDetailAny(misc.detail.any* A_0)
	{
	}

	/// <summary>
	/// Reads the holder's first 64-bit field as the engine interpolator pointer; a holder whose
	/// field is zero yields null.
	/// </summary>
	internal static unsafe mwmel.EngineInterpolator* GetEngineInterpolatorPtr(std.ans* A_0)
	{
		return *(mwmel.EngineInterpolator**)A_0;
	}

	internal static unsafe void InitDetailAnu(misc.detail.anu* A_0, mwmel.EngineInterpolator* A_1)
	{
	}

	internal static unsafe void InitDetailAnt(misc.detail.ant* A_0, mwEngine* A_1)
	{
	}

	internal static unsafe std.EngineHandle* ForwardEnginePtr(std.EngineHandle* A_0)
	{
		return A_0;
	}

	internal static unsafe double* ForwardDoublePtr(double* A_0)
	{
		return A_0;
	}

	internal static unsafe mwmel.EngineInterpolator* ForwardInterpolatorPtr(mwmel.EngineInterpolator* A_0)
	{
		return A_0;
	}

	internal static unsafe std.anr* ForwardAnrPtr(std.anr* A_0)
	{
		return A_0;
	}

	internal static unsafe misc.detail.anu* ForwardDetailAnuPtr(misc.detail.anu* A_0)
	{
		return A_0;
	}

	/// <summary>
	/// Runs ResetInterpolator on the object but does not free its memory; DeleteEngineInterpolator
	/// adds the free.
	/// </summary>
	internal static unsafe void DestroyEngineInterpolator(mwmel.EngineInterpolator* A_0)
	{
		ResetInterpolator(A_0);
	}

	internal static unsafe misc.detail.ant* ForwardDetailAntPtr(misc.detail.ant* A_0)
	{
		return A_0;
	}

	internal static unsafe std.EngineHandle* ForwardEngineArg(std.EngineHandle* A_0)
	{
		return A_0;
	}

	/// <summary>
	/// Cleans up through ResetInterpolator, then frees the 8-byte object only when bit 0 of _Flags
	/// is set. Flags 1 means clean up and free, and flags 0 means clean up only. The same address
	/// is returned either way, so after a freeing call it must not be dereferenced.
	/// </summary>
	internal static unsafe void* DeleteEngineInterpolator(mwmel.EngineInterpolator* A_0, uint _Flags)
	{
		ResetInterpolator(A_0);
		if (((_Flags & 1u) != 0u))
		{
			@delete((void*)A_0, 8ul);
		}
		return (void*)A_0;
	}

	internal static unsafe void* PlacementNew(ulong A_0, void* A_1, ac.__clr_placement_new_t A_2)
	{
		return A_1;
	}

	internal static unsafe void PlacementDelete(void* A_0, void* A_1, ac.__clr_placement_new_t A_2)
	{
	}

	internal static void LogExceptionReport(Exception exp)
	{
		string text = ExceptionUtils.GetExtendedStackTrace(exp);
		DebugWin.WriteLine("Backup Exception: " + text);
	}

	/// <summary>
	/// Adds 1 to the result of FloorLog2 on A_0 - 1. When A_0 is zero, the subtraction wraps to
	/// ulong.MaxValue.
	/// </summary>
	internal static uint ComputeBitCeilLog2(ulong A_0)
	{
		return FloorLog2(A_0 - 1ul) + 1u;
	}

	internal static unsafe std.aon* GetNodeDataOffset(std.aom* A_0)
	{
		// Reads the node address from the first 64-bit field and returns the address 16 bytes past
		// it, where the node's value part starts; a stored address of 2000 gives 2016.
		// GetNodeValueOffset, GetIteratorValueOffset, GetTreeNodeValueOffset and
		// GetIterValueOffset use the same offset, so a change to the layout must update all of
		// them together.
		return (std.aon*)(*(long*)A_0 + 16L);
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool AreSameNodeIterator(std.aoo* A_0, std.aoo* A_1)
	{
		// Compares the stored node addresses, so two iterators are equal only when they refer to
		// the same node.
		return (*(long*)A_0 == *(long*)A_1);
	}

	internal static unsafe void DestroyNodeBlock(std.aop* A_0)
	{
		// Hands the block unchanged to kji.
		kji(A_0);
	}

	internal static unsafe void DestroyTreeHead(std.aoq* A_0)
	{
		// Tree teardown goes through ReleaseTreeNodes, which takes the head node pointer from the
		// first field.
		ReleaseTreeNodes(A_0);
	}

	internal static unsafe mwInterpolationStepHandler* GetStepHandlerPtr(std.aor* A_0)
	{
		// Reads the step-handler pointer from the holder's first field and does not take ownership
		// of it.
		return *(mwInterpolationStepHandler**)A_0;
	}

	[SecuritySafeCritical]
	internal static unsafe MeldeRix.aof.Managed GetManagedFromHandle(aoj* A_0)
	{
		// The slot holds an IntPtr made by GCHandle.Alloc, so it is converted back to a handle to
		// reach the managed object. The cast throws InvalidCastException if the target has a
		// different type.
		var h = new IntPtr(*(long*)A_0);
		GCHandle gcHandle = (GCHandle)h;
		return (MeldeRix.aof.Managed)gcHandle.Target;
	}

	[SecurityCritical]
	[DebuggerStepThrough]
	internal static unsafe void FreeGcHandle(aoj* A_0)
	{
		// Frees the handle so the managed object can be collected, then zeroes the slot so it no
		// longer holds the freed handle's value.
		var h = new IntPtr(*(long*)A_0);
		GCHandle gcHandle = (GCHandle)h;
		gcHandle.Free();
		*(long*)A_0 = 0L;
	}

	[SpecialName]
	internal static unsafe aoj* CopyGcHandle(aoj* A_0, aoj* A_1)
	{
		// Allocates a second, independent handle to the same managed target instead of sharing
		// A_1's handle. A_0 and A_1 must each be freed once, and freeing one leaves the other
		// valid. Any earlier value in A_0 is overwritten without being freed.
		var h = new IntPtr(*(long*)A_1);
		var gch = (GCHandle)h;
		var newHandle = (IntPtr)GCHandle.Alloc(gch.Target);
		*(IntPtr*)A_0 = newHandle;
		return A_0;
	}

	internal static unsafe aoj* AllocGcHandle(aoj* A_0, MeldeRix.aof.Managed t)
	{
		// A normal GCHandle keeps t alive until FreeGcHandle runs on this slot; any handle A_0
		// held before is overwritten without being freed.
		var h = (IntPtr)GCHandle.Alloc(t);
		*(IntPtr*)A_0 = h;
		return A_0;
	}

	internal static unsafe std.aon* ForwardAonPtr(std.aon* A_0)
	{
		return A_0;
	}

	internal static unsafe std.aon* GetNodeValueOffset(std.aom* A_0)
	{
		return (std.aon*)(*(long*)A_0 + 16L);
	}

	internal static unsafe void ReleaseTreeNodes(std.aoq* A_0)
	{
		// kkn receives the tree base and the head node read from the first field. klb then gets
		// the head with a count of 1, the same call DeallocateNodes makes. The first field is read
		// again for klb, so klb sees the head as kkn left it.
		kkn((std.aou*)A_0, *(std.aoz**)A_0);
		klb((std.aou*)A_0, *(std.aoz**)A_0, 1ul);
	}

	internal static unsafe std.aom* CopyTreeHeadTo(std.aoq* A_0, std.aom* A_1)
	{
		*(long*)A_1 = *(long*)A_0;
		return A_1;
	}

	internal static unsafe std.aou* ForwardAllocator(std.aou* A_0, std.aou* A_1)
	{
		// Returns the first allocator and ignores the second; no allocator state is copied.
		return A_0;
	}

	internal static unsafe std.aox* ReinterpretAoxPtr(std.aow* A_0)
	{
		return (std.aox*)A_0;
	}

	internal static unsafe std.aom* InitNodeLink(std.aom* A_0, std.aoz* A_1, std.apa* A_2)
	{
		*(std.aoz**)A_0 = A_1;
		return A_0;
	}

	[SpecialName]
	internal static unsafe std.aou* ForwardAllocatorAssign(std.aou* A_0, std.aou* A_1)
	{
		return A_0;
	}

	internal static unsafe std.aoo* InitIteratorLink(std.aoo* A_0, std.aoz* A_1, std.apa* A_2)
	{
		*(std.aoz**)A_0 = A_1;
		return A_0;
	}

	internal static unsafe std.aon* GetIteratorValueOffset(std.aoo* A_0)
	{
		return (std.aon*)(*(long*)A_0 + 16L);
	}

	internal static unsafe std.aoh* InitTreeNodeLink(std.aoh* A_0, std.aoz* A_1, std.apa* A_2)
	{
		*(std.aoz**)A_0 = A_1;
		return A_0;
	}

	internal static unsafe std.apc* ReinterpretApcPtr(std.apb* A_0)
	{
		return (std.apc*)A_0;
	}

	/// <summary>
	/// Reinterprets the tree head as its allocator view without moving the address, so both views
	/// start at the same byte.
	/// </summary>
	internal static unsafe std.aou* CastTreeHeadToAllocator(std.aoq* A_0)
	{
		return (std.aou*)A_0;
	}

	internal static unsafe std.aou* CastTreeHeadToBase(std.aoq* A_0)
	{
		return (std.aou*)A_0;
	}

	internal static unsafe std.aou* CastRefToAllocator(std.apd* A_0)
	{
		return (std.aou*)A_0;
	}

	internal static unsafe std.aou* CastRefToAllocatorAlt(std.apd* A_0)
	{
		return (std.aou*)A_0;
	}

	internal static unsafe bool* ForwardBoolPtr(bool* A_0)
	{
		return A_0;
	}

	internal static unsafe mwEngine* GetEnginePtr(std.EngineHandle* A_0)
	{
		// Reads the engine pointer from the handle's first field.
		return *(mwEngine**)A_0;
	}

	internal static unsafe std.aor* ResetStepHandlerPtr(std.aor* A_0)
	{
		*(long*)A_0 = 0L;
		return A_0;
	}

	internal static unsafe mwInterpolationStepHandler* ExchangeStepHandler(mwInterpolationStepHandler** A_0, mwInterpolationStepHandler** A_1)
	{
		// Writes *A_1 into *A_0 and returns the old value, leaving *A_1 unchanged, so the caller
		// receives the previous handler.
		var r = *A_0;
		*A_0 = *A_1;
		return r;
	}

	internal static unsafe std.aon* ForwardAonPtrB(std.aon* A_0)
	{
		return A_0;
	}

	internal static unsafe void NoOpRangeDestroy(std.aog* A_0, std.aog* A_1)
	{
	}

	internal static unsafe void DeallocateNodes(std.aou* A_0, std.aoz* A_1)
	{
		// Passes klb a count of exactly one node, the same count ReleaseTreeNodes uses.
		klb(A_0, A_1, 1ul);
	}

	internal static unsafe std.apa* ForwardApaPtr(std.apa* A_0)
	{
		return A_0;
	}

	internal static unsafe void ReleaseDetailApf(misc.detail.apf* A_0)
	{
	}

	internal static unsafe std.aog* CopyTreeHeadToIter(std.aoq* A_0, std.aog* A_1)
	{
		*(long*)A_1 = *(long*)A_0;
		return A_1;
	}

	/// <summary>
	/// Reads the kinematic helper pointer from the holder's first field.
	/// </summary>
	internal static unsafe mwKinematicInterpolationHelper* GetKinematicHelperPtr(std.aoy* A_0)
	{
		return *(mwKinematicInterpolationHelper**)A_0;
	}

	internal static unsafe std.aog* InitIterNodeLink(std.aog* A_0, std.aoz* A_1, std.apa* A_2)
	{
		*(std.aoz**)A_0 = A_1;
		return A_0;
	}

	internal static unsafe void InitDetailApe(misc.detail.ape* A_0, mwKinematicInterpolationHelper* A_1)
	{
	}

	/// <summary>
	/// Allocates an array of A_1 eight-byte slots. Counts above 2305843009213693951 make ThrowBadArrayLength run
	/// before the multiply, because that is the largest count whose byte size (count * 8) still
	/// fits in a ulong.
	/// </summary>
	internal static unsafe std.aog* AllocateIterBlock(std.apc* A_0, ulong A_1)
	{
		if ((A_1 > 2305843009213693951ul))
		{
			ThrowBadArrayLength();
		}
		// Byte size of the block, for example 3 slots give 24 bytes. Sizes of 4096 bytes or more
		// go through AllocateLarge, smaller non-zero sizes through Allocate, and a zero count yields null
		// without allocating.
		var a = (ulong)(A_1 * 8ul);
		void* r;
		if ((a >= 4096ul))
		{
			r = AllocateLarge(a);
		}
		else if ((a != 0ul))
		{
			r = Allocate(a);
		}
		else
		{
			r = null;
		}
		return (std.aog*)r;
	}

	internal static unsafe std.aoh* CopyTreeHeadToNode(std.aoq* A_0, std.aoh* A_1)
	{
		*(long*)A_1 = *(long*)A_0;
		return A_1;
	}

	/// <summary>
	/// Allocates A_1 nodes of 56 bytes each. The limit 329406144173384850 is the largest count
	/// whose product with 56 still fits in a ulong, so the multiply below cannot wrap once ThrowBadArrayLength has
	/// handled larger counts.
	/// </summary>
	internal static unsafe std.aoz* AllocateNodeBlock(std.aou* A_0, ulong A_1)
	{
		if ((A_1 > 329406144173384850ul))
		{
			ThrowBadArrayLength();
		}
		// Example: 10 nodes give 560 bytes and take the Allocate path, while 80 nodes give 4480
		// bytes and go through AllocateLarge. A zero count returns null, so callers must accept a null block
		// for an empty request.
		var a = (ulong)(A_1 * 56ul);
		void* r;
		if ((a >= 4096ul))
		{
			r = AllocateLarge(a);
		}
		else if ((a != 0ul))
		{
			r = Allocate(a);
		}
		else
		{
			r = null;
		}
		return (std.aoz*)r;
	}

	internal static unsafe std.aos* ForwardAosPtr(std.aos* A_0)
	{
		return A_0;
	}

	internal static unsafe std.aow* InitZeroedAow(std.aow* A_0, std._Zero_then_variadic_args_t A_1)
	{
		*(long*)A_0 = 0L;
		return A_0;
	}

	internal static unsafe std.apg* ForwardApgPtr(std.apg* A_0, std.aou* A_1)
	{
		return A_0;
	}

	internal static unsafe void NoOpNodeRelease(std.aoz** A_0)
	{
	}

	internal static unsafe misc.detail.ape* ForwardDetailApePtr(misc.detail.ape* A_0)
	{
		return A_0;
	}

	internal static unsafe std.aog* DereferenceIterBlock(std.aog** A_0)
	{
		return *A_0;
	}

	/// <summary>
	/// Copies the pointer value and not the node, so both slots then refer to the same node.
	/// </summary>
	internal static unsafe void AssignNodePtr(std.aoz** A_0, std.aoz** A_1)
	{
		*A_0 = *A_1;
	}

	/// <summary>
	/// Uses the same limit as AllocateNodeBlock, so sizes computed here match what that method
	/// would allocate; for example, 3 nodes give 168 bytes.
	/// </summary>
	internal static ulong ComputeNodeBytes(ulong A_0)
	{
		if ((A_0 > 329406144173384850ul))
		{
			ThrowBadArrayLength();
		}
		return (A_0 * 56ul);
	}

	internal static unsafe void NoOpAphRelease(std.aph* A_0)
	{
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool AreSameTreeNode(std.aoh* A_0, std.aoh* A_1)
	{
		// Equal only when both hold the same node address.
		return (*(long*)A_0 == *(long*)A_1);
	}

	internal static unsafe std.aon* GetTreeNodeValueOffset(std.aoh* A_0)
	{
		return (std.aon*)(*(long*)A_0 + 16L);
	}

	internal static unsafe std.aou* ForwardAllocatorTo(std.aou* A_0, std.apg* A_1)
	{
		return A_0;
	}

	internal static unsafe std.aou* ForwardAllocatorArg(std.aou* A_0)
	{
		return A_0;
	}

	internal static unsafe void DestroyNodeValue(std.aou* A_0, std.aon* A_1)
	{
	}

	internal static unsafe void NoOpIterRangeDestroy(std.aog** A_0, std.aog** A_1)
	{
	}

	internal static unsafe std.apg* ForwardApgArg(std.apg* A_0)
	{
		return A_0;
	}

	internal static unsafe std.aoz** ForwardNodePtrVal(std.aoz** A_0)
	{
		return A_0;
	}

	internal static unsafe std.aoz** ForwardNodePtrArg(std.aoz** A_0)
	{
		return A_0;
	}

	internal static unsafe std.aoz** AssignNodePtrReturn(std.aoz** A_0, std.aoz** A_1)
	{
		*A_0 = *A_1;
		return A_0;
	}

	internal static unsafe mwAxisNode* CastToAxisNode(std.aon* A_0)
	{
		// No offset is applied, so A_0 must already point at the value part, as the 16-byte offset
		// helpers return.
		return (mwAxisNode*)A_0;
	}

	internal static unsafe std.aom* InitTreeHeadAt(std.aoq* A_0, std.aom* A_1, std.aoz* A_2)
	{
		*(std.aoz**)A_1 = A_2;
		return A_1;
	}

	internal static unsafe float ReadFloatValue(std.aol* A_0)
	{
		// Reads the first four bytes of the object as a float.
		return *(float*)A_0;
	}

	internal static unsafe ulong GetNodeMaxCount(std.aoq* A_0)
	{
		// Returns the 56-byte node count limit used by AllocateNodeBlock and ComputeNodeBytes,
		// whatever A_0 is; GetMaxNodeCount returns the same value.
		return 329406144173384850ul;
	}

	internal static unsafe void ClearGuardRelease(std.aol._Clear_guard* A_0)
	{
		// The guard's first field holds its target. When that field is zero, nothing is passed to
		// kny.
		var A_0_2 = (ulong)(*(long*)A_0);
		if ((A_0_2 != 0ul))
		{
			kny((std.aol*)A_0_2);
		}
	}

	internal static unsafe std.aol._Clear_guard* InitClearGuard(std.aol._Clear_guard* A_0, std.aol* A_1)
	{
		*(std.aol**)A_0 = A_1;
		return A_0;
	}

	internal static unsafe std.aon* GetIterValueOffset(std.aog* A_0)
	{
		return (std.aon*)(*(long*)A_0 + 16L);
	}

	internal static unsafe ulong GetMaxCountAop(std.aop* A_0)
	{
		// Returns the largest count of 8-byte slots, matching the check in AllocateIterBlock, and
		// ignores its argument; GetMaxIterCount returns the same value.
		return 2305843009213693951ul;
	}

	internal static unsafe float* CastToFloatPtr(std.aol* A_0)
	{
		return (float*)A_0;
	}

	internal static unsafe ulong GetMaxNodeCount(std.aou* A_0)
	{
		return 329406144173384850ul;
	}

	internal static unsafe std.apc* CastToApcPtr(std.apb* A_0)
	{
		return (std.apc*)A_0;
	}

	internal static unsafe ulong GetMaxIterCount(std.apc* A_0)
	{
		return 2305843009213693951ul;
	}

	internal static unsafe float* CastToFloatPtrB(std.apo* A_0)
	{
		return (float*)A_0;
	}

	internal static unsafe void NoOpApaRelease(std.apa* A_0)
	{
	}

	internal static unsafe std.apc* ForwardApcAlloc(std.apc* A_0, std.aou* A_1)
	{
		return A_0;
	}

	internal static unsafe std.aon* ForwardAonArg(std.aon* A_0)
	{
		return A_0;
	}

	internal static unsafe mwAxisNode* CastToAxisNodeB(std.aon* A_0)
	{
		return (mwAxisNode*)A_0;
	}

	internal static unsafe void NoOpAonRelease(std.aon* A_0)
	{
	}

	internal static unsafe void NoOpAonDestroy(std.aon* A_0)
	{
	}

	internal static unsafe std.aog* ForwardIterArg(std.aog* A_0)
	{
		return A_0;
	}

	internal static unsafe std.aoz* ExchangeNodePtr(std.aoz** A_0, void** A_1)
	{
		// Installs *A_1 as the new node pointer and returns the previous one; A_1 is read as an
		// untyped pointer and left unchanged.
		var r = *A_0;
		*A_0 = (std.aoz*)*A_1;
		return r;
	}

	internal static unsafe void AssignNodePtrB(std.aoz** A_0, std.aoz** A_1)
	{
		*A_0 = *A_1;
	}

	internal static unsafe std.apa* ForwardApaArg(std.apa* A_0)
	{
		return A_0;
	}

	internal static unsafe void* DeleteNodeScalar(std.aon* A_0, uint _Flags)
	{
		// Frees the 40-byte block only when bit 0 of _Flags is set, and runs no cleanup before it,
		// unlike DeleteEngineInterpolator.
		if (((_Flags & 1u) != 0u))
		{
			@delete((void*)A_0, 40ul);
		}
		return (void*)A_0;
	}

	internal static unsafe std.adp* CastToAdpPtr(std.aps* A_0)
	{
		return (std.adp*)A_0;
	}

	internal static unsafe std.apu* CastToApuPtr(std.apt* A_0)
	{
		return (std.apu*)A_0;
	}

	internal static unsafe std.aom* ForwardNodeArgB(std.aom* A_0)
	{
		return A_0;
	}

	internal static unsafe std.aog* ForwardIterVal(std.aog* A_0)
	{
		return A_0;
	}

	internal static unsafe std.aoz** ForwardNodePtrArgB(std.aoz** A_0)
	{
		return A_0;
	}

	internal static unsafe std.aoz** AssignNodePtrC(std.aoz** A_0, std.aoz** A_1)
	{
		*A_0 = *A_1;
		return A_0;
	}

	internal static unsafe void* PlacementNew(ulong A_0, void* A_1, w.__clr_placement_new_t A_2)
	{
		return A_1;
	}

	internal static void LogExceptionDetails(Exception exp)
	{
		string text = ExceptionUtils.GetExtendedStackTrace(exp);
		DebugWin.WriteLine("Backup Exception: " + text);
	}

	internal static unsafe void ReleaseAqlHandle(MeldeRix.aql* A_0)
	{
		// Treats the aql object as an arl handle slot and frees its GCHandle. Each Release wrapper
		// below does the same for its own pair; for example, aqx goes to FreeAqyHandle.
		FreeArlHandle((arl*)A_0);
	}

	internal static unsafe void ReleaseAqmHandle(MeldeRix.aqm* A_0)
	{
		FreeArkHandle((ark*)A_0);
	}

	internal static unsafe void ReleaseAqnHandle(MeldeRix.aqn* A_0)
	{
		FreeArjHandle((arj*)A_0);
	}

	internal static unsafe void ReleaseAqoHandle(MeldeRix.aqo* A_0)
	{
		FreeAriHandle((ari*)A_0);
	}

	internal static unsafe void ReleaseAqpHandle(MeldeRix.aqp* A_0)
	{
		FreeArhHandle((arh*)A_0);
	}

	internal static unsafe void ReleaseAqqHandle(MeldeRix.aqq* A_0)
	{
		FreeArgHandle((arg*)A_0);
	}

	internal static unsafe void ReleaseAqrHandle(MeldeRix.aqr* A_0)
	{
		FreeArfHandle((arf*)A_0);
	}

	internal static unsafe void ReleaseAqsHandle(MeldeRix.aqs* A_0)
	{
		FreeAreHandle((are*)A_0);
	}

	internal static unsafe void ReleaseAqtHandle(MeldeRix.aqt* A_0)
	{
		FreeArdHandle((ard*)A_0);
	}

	internal static unsafe void ReleaseAquHandle(MeldeRix.aqu* A_0)
	{
		FreeArbHandle((arb*)A_0);
	}

	internal static unsafe void ReleaseAqvHandle(MeldeRix.aqv* A_0)
	{
		FreeAraHandle((ara*)A_0);
	}

	internal static unsafe void ReleaseAqwHandle(MeldeRix.aqw* A_0)
	{
		FreeAqzHandle((aqz*)A_0);
	}

	internal static unsafe void ReleaseAqxHandle(MeldeRix.aqx* A_0)
	{
		FreeAqyHandle((aqy*)A_0);
	}

	[SecurityCritical]
	[DebuggerStepThrough]
	internal static unsafe void FreeAqyHandle(aqy* A_0)
	{
		// Frees the handle and then zeroes the slot, as FreeGcHandle does, here for an aqy slot
		// filled by AllocAqyHandle. The Free helpers that follow differ only in slot type.
		var h = new IntPtr(*(long*)A_0);
		GCHandle gcHandle = (GCHandle)h;
		gcHandle.Free();
		*(long*)A_0 = 0L;
	}

	[SecurityCritical]
	[DebuggerStepThrough]
	internal static unsafe void FreeAqzHandle(aqz* A_0)
	{
		var h = new IntPtr(*(long*)A_0);
		GCHandle gcHandle = (GCHandle)h;
		gcHandle.Free();
		*(long*)A_0 = 0L;
	}

	[SecurityCritical]
	[DebuggerStepThrough]
	internal static unsafe void FreeAraHandle(ara* A_0)
	{
		var h = new IntPtr(*(long*)A_0);
		GCHandle gcHandle = (GCHandle)h;
		gcHandle.Free();
		*(long*)A_0 = 0L;
	}

	[SecurityCritical]
	[DebuggerStepThrough]
	internal static unsafe void FreeArbHandle(arb* A_0)
	{
		var h = new IntPtr(*(long*)A_0);
		GCHandle gcHandle = (GCHandle)h;
		gcHandle.Free();
		*(long*)A_0 = 0L;
	}

	[SecurityCritical]
	[DebuggerStepThrough]
	internal static unsafe void FreeArdHandle(ard* A_0)
	{
		var h = new IntPtr(*(long*)A_0);
		GCHandle gcHandle = (GCHandle)h;
		gcHandle.Free();
		*(long*)A_0 = 0L;
	}

	[SecurityCritical]
	[DebuggerStepThrough]
	internal static unsafe void FreeAreHandle(are* A_0)
	{
		var h = new IntPtr(*(long*)A_0);
		GCHandle gcHandle = (GCHandle)h;
		gcHandle.Free();
		*(long*)A_0 = 0L;
	}

	[SecurityCritical]
	[DebuggerStepThrough]
	internal static unsafe void FreeArfHandle(arf* A_0)
	{
		var h = new IntPtr(*(long*)A_0);
		GCHandle gcHandle = (GCHandle)h;
		gcHandle.Free();
		*(long*)A_0 = 0L;
	}

	[SecurityCritical]
	[DebuggerStepThrough]
	internal static unsafe void FreeArgHandle(arg* A_0)
	{
		var h = new IntPtr(*(long*)A_0);
		GCHandle gcHandle = (GCHandle)h;
		gcHandle.Free();
		*(long*)A_0 = 0L;
	}

	[SecurityCritical]
	[DebuggerStepThrough]
	internal static unsafe void FreeArhHandle(arh* A_0)
	{
		var h = new IntPtr(*(long*)A_0);
		GCHandle gcHandle = (GCHandle)h;
		gcHandle.Free();
		*(long*)A_0 = 0L;
	}

	[SecurityCritical]
	[DebuggerStepThrough]
	internal static unsafe void FreeAriHandle(ari* A_0)
	{
		var h = new IntPtr(*(long*)A_0);
		GCHandle gcHandle = (GCHandle)h;
		gcHandle.Free();
		*(long*)A_0 = 0L;
	}

	[SecurityCritical]
	[DebuggerStepThrough]
	internal static unsafe void FreeArjHandle(arj* A_0)
	{
		var h = new IntPtr(*(long*)A_0);
		GCHandle gcHandle = (GCHandle)h;
		gcHandle.Free();
		*(long*)A_0 = 0L;
	}

	[SecurityCritical]
	[DebuggerStepThrough]
	internal static unsafe void FreeArkHandle(ark* A_0)
	{
		var h = new IntPtr(*(long*)A_0);
		GCHandle gcHandle = (GCHandle)h;
		gcHandle.Free();
		*(long*)A_0 = 0L;
	}

	[SecurityCritical]
	[DebuggerStepThrough]
	internal static unsafe void FreeArlHandle(arl* A_0)
	{
		var h = new IntPtr(*(long*)A_0);
		GCHandle gcHandle = (GCHandle)h;
		gcHandle.Free();
		*(long*)A_0 = 0L;
	}

	internal static unsafe aqy* AllocAqyHandle(aqy* A_0, MeldeRix.aqk.Managed t)
	{
		// Allocates a normal handle that keeps t alive until FreeAqyHandle frees this slot. Each
		// Alloc helper below pairs in the same way with the Free helper for its slot type.
		var h = (IntPtr)GCHandle.Alloc(t);
		*(IntPtr*)A_0 = h;
		return A_0;
	}

	internal static unsafe aqz* AllocAqzHandle(aqz* A_0, MeldeRix.aqj.Managed t)
	{
		var h = (IntPtr)GCHandle.Alloc(t);
		*(IntPtr*)A_0 = h;
		return A_0;
	}

	internal static unsafe ara* AllocAraHandle(ara* A_0, MeldeRix.aqi.Managed t)
	{
		var h = (IntPtr)GCHandle.Alloc(t);
		*(IntPtr*)A_0 = h;
		return A_0;
	}

	internal static unsafe arb* AllocArbHandle(arb* A_0, MeldeRix.aqh.Managed t)
	{
		var h = (IntPtr)GCHandle.Alloc(t);
		*(IntPtr*)A_0 = h;
		return A_0;
	}

	internal static unsafe ard* AllocArdHandle(ard* A_0, MeldeRix.aqg.Managed t)
	{
		var h = (IntPtr)GCHandle.Alloc(t);
		*(IntPtr*)A_0 = h;
		return A_0;
	}

	internal static unsafe are* AllocAreHandle(are* A_0, MeldeRix.aqf.Managed t)
	{
		var h = (IntPtr)GCHandle.Alloc(t);
		*(IntPtr*)A_0 = h;
		return A_0;
	}

	internal static unsafe arf* AllocArfHandle(arf* A_0, MeldeRix.aqe.Managed t)
	{
		var h = (IntPtr)GCHandle.Alloc(t);
		*(IntPtr*)A_0 = h;
		return A_0;
	}

	internal static unsafe arg* AllocArgHandle(arg* A_0, MeldeRix.aqd.Managed t)
	{
		var h = (IntPtr)GCHandle.Alloc(t);
		*(IntPtr*)A_0 = h;
		return A_0;
	}

	internal static unsafe arh* AllocArhHandle(arh* A_0, MeldeRix.aqc.Managed t)
	{
		var h = (IntPtr)GCHandle.Alloc(t);
		*(IntPtr*)A_0 = h;
		return A_0;
	}

	internal static unsafe ari* AllocAriHandle(ari* A_0, MeldeRix.aqb.Managed t)
	{
		var h = (IntPtr)GCHandle.Alloc(t);
		*(IntPtr*)A_0 = h;
		return A_0;
	}

	internal static unsafe arj* AllocArjHandle(arj* A_0, MeldeRix.aqa.Managed t)
	{
		var h = (IntPtr)GCHandle.Alloc(t);
		*(IntPtr*)A_0 = h;
		return A_0;
	}

	internal static unsafe ark* AllocArkHandle(ark* A_0, MeldeRix.apz.Managed t)
	{
		var h = (IntPtr)GCHandle.Alloc(t);
		*(IntPtr*)A_0 = h;
		return A_0;
	}

	internal static unsafe arl* AllocArlHandle(arl* A_0, MeldeRix.apy.Managed t)
	{
		var h = (IntPtr)GCHandle.Alloc(t);
		*(IntPtr*)A_0 = h;
		return A_0;
	}

	internal static unsafe void* PlacementNew(ulong A_0, void* A_1, u.__clr_placement_new_t A_2)
	{
		return A_1;
	}

	internal static void LogExceptionSummary(Exception exp)
	{
		string text = ExceptionUtils.GetExtendedStackTrace(exp);
		DebugWin.WriteLine("Backup Exception: " + text);
	}

	internal static unsafe void* DeleteAutoPtrAro(misc.aro* A_0, uint A_1)
	{
		// Runs ReleaseAutoPtrData first, while the object is still whole, and only then frees its
		// 16 bytes if bit 0 of A_1 is set.
		ReleaseAutoPtrData(A_0);
		if (((A_1 & 1u) != 0u))
		{
			@delete((void*)A_0, 16ul);
		}
		return (void*)A_0;
	}

	internal static unsafe void ReleaseAutoPtrData(misc.aro* A_0)
	{
		misc.autoPtrData* A_0_2;
		// A holder whose first field is zero skips every step.
		var A_0_1 = (ulong)(*(long*)A_0);
		if ((A_0_1 != 0ul))
		{
			lbw((misc.autoPtrData*)A_0_1);
			// lbw handles the held data first, and then kug works on the holder itself.
			kug(A_0);
			// The slot is read again instead of reusing A_0_1, so lbx gets whatever pointer kug
			// left there and is skipped when that pointer is null.
			A_0_2 = *(misc.autoPtrData**)A_0;
			if (A_0_2 != null)
			{
				lbx(A_0_2);
			}
		}
	}

	internal static unsafe void* PlacementNew(ulong A_0, void* A_1, k.__clr_placement_new_t A_2)
	{
		return A_1;
	}

	internal static void LogExceptionInfo(Exception exp)
	{
		string text = ExceptionUtils.GetExtendedStackTrace(exp);
		DebugWin.WriteLine("Backup Exception: " + text);
	}

	internal static unsafe void* DeleteAutoPtrArs(misc.CaptureSettings* A_0, uint A_1)
	{
		// Passes cleanup to ReleaseAutoPtr, then frees the 16-byte holder only when bit 0 of A_1
		// is set.
		ReleaseAutoPtr(A_0);
		if (((A_1 & 1u) != 0u))
		{
			@delete((void*)A_0, 16ul);
		}
		return (void*)A_0;
	}

	internal static unsafe void* DeleteAutoPtrArr(misc.arr* A_0, uint A_1)
	{
		// Runs ReleaseAutoPtrArr before the conditional 16-byte free, in the same order as the
		// other delete helpers.
		ReleaseAutoPtrArr(A_0);
		if (((A_1 & 1u) != 0u))
		{
			@delete((void*)A_0, 16ul);
		}
		return (void*)A_0;
	}

	internal static unsafe void ReleaseAutoPtrArr(misc.arr* A_0)
	{
		misc.autoPtrData* A_0_2;
		var A_0_1 = (ulong)(*(long*)A_0);
		if ((A_0_1 != 0ul))
		{
			lbw((misc.autoPtrData*)A_0_1);
			// Follows ReleaseAutoPtrData with kvw in place of kug; the slot is read again
			// afterward, so lbx gets the value kvw left.
			kvw(A_0);
			A_0_2 = *(misc.autoPtrData**)A_0;
			if (A_0_2 != null)
			{
				lbx(A_0_2);
			}
		}
	}
}
