// Stands in for the native simulation engine's, 3D mouse driver's and C runtime's types that 002 names:
// opaque unmanaged structs (sizes kept where the code relies on them) and the native enums.
using System.Runtime.InteropServices;

namespace MATH
{
	public struct agq { }
}

namespace MeldeRix
{
	public struct aql { }
	public struct aqm { }
	public struct aqn { }
	public struct aqo { }
	public struct aqp { }
	public struct aqq { }
	public struct aqr { }
	public struct aqs { }
	public struct aqt { }
	public struct aqu { }
	public struct aqv { }
	public struct aqw { }
	public struct aqx { }
	public struct asf { }
	public struct asg { }
	public struct ash { }
	public struct asi { }
}

namespace aa
{
	public struct __clr_placement_new_t { }
}

namespace ab
{
	public struct __clr_placement_new_t { }
}

namespace ac
{
	public struct __clr_placement_new_t { }
}

namespace af
{
	public struct __clr_placement_new_t { }
}

namespace ag
{
	public struct __clr_placement_new_t { }
}

namespace aj
{
	public struct __clr_placement_new_t { }
}

namespace cadcam
{
	public struct ApplyArg { }
	public struct ApplyArgB { }
	public struct ApplyTarget { }
	public struct ApplyTargetB { }
	public struct ContainerElement { }
	public struct Cutter { }
	public struct DoubleAcceptor { }
	public struct DoubleBuffer
	{
		public struct DoubleBufferTag { }
	}
	[StructLayout(LayoutKind.Sequential, Size = 16)]
	public struct DoubleCell { }
	public struct DoubleSetter { }
	public struct DoubleSetterB { }
	public struct DoubleSetterC { }
	public struct FloatBuffer
	{
		public struct FloatBufferTag { }
	}
	public struct FloatCell { }
	public struct GmRef { }
	public struct IntCell { }
	public struct IteratorRef { }
	public struct Mesh { }
	public struct MkRef { }
	public struct MmRef { }
	public struct MwRef { }
	public struct NeRef { }
	public struct NgRef { }
	public struct NkRef { }
	public struct Outline { }
	public struct Placeholder { }
	public struct PlaceholderB { }
	[StructLayout(LayoutKind.Sequential, Size = 12)]
	public struct Point3 { }
	public struct PointBlockHandle { }
	public struct PointF { }
	public struct PointHandle { }
	public struct PointIterator { }
	public struct PointIteratorB { }
	public struct Shape { }
	public struct SingleAcceptorB { }
	public struct SingleAcceptorC { }
	public struct SingleSetter { }
	public struct SingleSetterB { }
	public struct Transform3 { }
	public struct Units { }
	[StructLayout(LayoutKind.Sequential, Size = 24)]
	public struct Vector { }
	public struct VectorC { }
	public struct VectorD { }
	public struct VectorL { }
	public struct ahx
	{
		public struct MeshToolType { }
	}
	public struct mwEndMill { }
	public struct mwTool { }
	public struct mwToolBranchVisitor { }
	public struct mwTypedRevolvedTool
	{
		public struct mwShoulderDefinitionExtender { }
	}
}

namespace cncsim
{
	public struct an
	{
		public struct __l2
		{
			public struct vf { }
		}
	}
	public struct ao
	{
		public struct __l2
		{
			public struct vg { }
		}
	}
	[StructLayout(LayoutKind.Sequential, Size = 40)]
	public struct mwAxisLimitViolation { }
	public struct mwAxisNode { }
	[StructLayout(LayoutKind.Sequential, Size = 152)]
	public struct mwCollisionInfo
	{
		public struct PenetrationDepth { }
		[StructLayout(LayoutKind.Sequential, Size = 112)]
		public struct mwCollisionWitnessPoint { }
	}
	public struct mwGeometryNode { }
	public struct mwInterpolationStepHandler { }
	public struct mwMachineItemNode { }
	public struct mwMotionContainer
	{
		public struct PositionType { }
		public struct SegmentInfo { }
	}
	public struct mwNodePair { }
	public enum mwNodeType
	{
		mwExtruderNodeType = 0,
		mwRotationalNodeType = 1,
		MW_TOOL_ASSEMBLY_NODE = 2,
		MW_MILL_CYLINDER_TOOL_NODE = 3,
		MW_TURN_TOOL_NODE = 4,
		MW_HOLDER_TOOL_NODE = 5,
	}
	public struct mwRotationAxisNode { }
	[StructLayout(LayoutKind.Sequential, Size = 192)]
	public struct mwSetAxesResult { }
	public struct mwStockNode { }
	public struct mwToolNode { }
	[StructLayout(LayoutKind.Sequential, Size = 64)]
	public struct mwTouchingInfo { }
	public struct mwTranslationAxisNode { }
	public struct mwmel { }
}

namespace g
{
	public struct __clr_placement_new_t { }
}

namespace h
{
	public struct __clr_placement_new_t { }
}

namespace i
{
	public struct __clr_placement_new_t { }
}

namespace j
{
	public struct __clr_placement_new_t { }
}

namespace k
{
	public struct __clr_placement_new_t { }
}

namespace l
{
	public struct __clr_placement_new_t { }
}

namespace m
{
	public struct __clr_placement_new_t { }
}

namespace measures
{
	public struct mwMeasurable { }
	public struct mwUnitsFactory
	{
		public enum Units
		{
			Metric = 0,
			Inch = 1,
		}
	}
}

namespace misc
{
	public struct AayRef { }
	public struct AgtRef { }
	public struct AhnRef { }
	public struct AhvRef { }
	public struct AjdRef { }
	public struct AjfRef { }
	public struct AjhRef { }
	public struct AswState { }
	[StructLayout(LayoutKind.Sequential, Size = 16)]
	public struct AutoPtrBlockUs { }
	[StructLayout(LayoutKind.Sequential, Size = 16)]
	public struct AutoPtrBlockUt { }
	[StructLayout(LayoutKind.Sequential, Size = 16)]
	public struct AutoPtrBlockUu { }
	public struct AutoPtrValue { }
	[StructLayout(LayoutKind.Sequential, Size = 16)]
	public struct CaptureSettings { }
	public struct CounterHolder { }
	public struct DataBlockA { }
	public struct DataBlockC { }
	public struct DataBlockD { }
	public struct YzRef { }
	public struct ap
	{
		public struct __l5
		{
			public struct AjeLambdaRef { }
		}
	}
	public struct aq
	{
		public struct __l5
		{
			public struct AjgLambdaRef { }
		}
	}
	[StructLayout(LayoutKind.Sequential, Size = 16)]
	public struct aro { }
	[StructLayout(LayoutKind.Sequential, Size = 16)]
	public struct arr { }
	[StructLayout(LayoutKind.Sequential, Size = 16)]
	public struct asc { }
	public struct detail
	{
		public struct ant { }
		public struct anu { }
		public struct anv { }
		public struct any { }
		public struct ape { }
		public struct apf { }
		public struct deleterBase { }
	}
	public struct mwAutoPointerBase { }
	public struct mwException { }
	public struct mwFileName { }
	public struct mwParserException { }
}

namespace mwVideo
{
	public struct mwAudioDeviceNotifier { }
	public struct mwMediaFoundationAudioDeviceCapture { }
	public struct mwMediaFoundationAudioDeviceService { }
	public struct mwVideoCapture { }
	public struct mwVideoCaptureListener { }
	public struct mwVideoException { }
	public struct mwVideoSampleRequest { }
}

namespace mwmel
{
	[StructLayout(LayoutKind.Sequential, Size = 8)]
	public unsafe struct EngineInterpolator
	{
		public InterpolatorState* State;
		public enum InterpolationMode
		{
			Linear = 0,
			Arc = 1,
			MultiLine = 2,
			MultiArc = 3,
		}
		public enum RotationAxesInterpolation
		{
			IKE = 0,
			SLERP = 1,
		}
		public struct RotationAxis { }
	}
}

namespace mwstd
{
	public struct HandleValue { }
	public struct NativeCadBuffer { }
	public struct NativeCollisionBuffer { }
	public struct NativeFloatBuffer { }
	public struct detail
	{
		public struct nullopt_init { }
	}
	public struct nullopt_t { }
}

namespace n
{
	public struct __clr_placement_new_t { }
}

namespace std
{
	public struct AhpRef { }
	public struct AjrRef { }
	public struct AjzRef { }
	public struct AkaRef { }
	public struct AkbRef { }
	public struct Allocator { }
	public struct AllocatorBase { }
	public struct AllocatorHandle { }
	public struct AllocatorProxy
	{
		public struct AllocatorProxyBase { }
	}
	public struct AllocatorRef { }
	public struct AllocatorTag { }
	public struct AllocatorView { }
	public struct AllocatorViewAlt { }
	public struct AllocatorViewRef { }
	public struct AtomicCounter { }
	public struct AudioFormat { }
	public struct BlockAllocatorRef { }
	public struct BlockPointer { }
	public struct BlockRef { }
	public struct CharAllocator { }
	public struct CharAllocatorView { }
	public struct ConstIteratorHandle { }
	public struct ConstIteratorRef { }
	public struct ConstRangeIteratorHandle { }
	public struct CopySource { }
	public struct CopySourceA { }
	public struct CopySourceB { }
	public struct CopySourceC { }
	public struct CopySourceD { }
	public struct CopySourceE { }
	public struct DataIteratorA { }
	public struct DataIteratorB { }
	public struct DataIteratorC { }
	public struct DataIteratorD { }
	public struct DataView { }
	public struct DataView2 { }
	public struct EngineHandle { }
	public struct EnginePointer { }
	public struct ExceptionRef { }
	public struct InitArgA { }
	public struct InitArgB { }
	public struct InitArgC { }
	public struct InitArgD { }
	public struct InitArgE { }
	public struct InitArgF { }
	public struct InitArgG { }
	public struct InitArgH { }
	public struct InitTarget { }
	public struct InitTargetB { }
	public struct IntArray { }
	public struct IntArrayIterator { }
	public struct IntArrayView { }
	public struct InterpolatedPosition { }
	public struct IteratorBaseA { }
	public struct IteratorBaseB { }
	public struct IteratorBaseC { }
	public struct IteratorDiffRef { }
	public struct IteratorPointer { }
	public struct IteratorViewA { }
	public struct IteratorViewAlt { }
	public struct IteratorViewAltB { }
	public struct IteratorViewAltC { }
	public struct IteratorViewB { }
	public struct IteratorViewC { }
	public struct MapIteratorHandle { }
	public struct MapIteratorRef { }
	public struct MapNodeHandle { }
	public struct MapNodeRef { }
	public struct MapNodeValueRef { }
	public struct NgHandle { }
	public struct NkHandle { }
	public struct NodeCopyRef { }
	public struct NodeRef { }
	public struct PlRef { }
	public struct Point3Iterator { }
	public struct PointerHandle { }
	public struct PointerRef { }
	public struct PointerViewAlt { }
	public struct PointerViewAltB { }
	public struct PointerViewRef { }
	[StructLayout(LayoutKind.Sequential, Size = 24)]
	public struct Position { }
	public struct ProfileData { }
	public struct ProxyBase
	{
		public struct ProxyBaseInner { }
	}
	public struct RangeIteratorRef { }
	public struct RawIteratorHandle { }
	public struct RawRangeIterator { }
	public struct SByteAllocatorBase { }
	public struct SequenceIterator { }
	public struct SequenceIteratorB { }
	public struct SetIteratorHandle { }
	public struct SetIteratorRef { }
	public struct SetNodeHandle { }
	public struct SetNodeRef { }
	public struct StdAllocatorNode { }
	public struct StdAllocatorPointer { }
	public struct StdAllocatorWord { }
	public struct StdIteratorHandle { }
	public struct StdListBuffer { }
	public struct StdStringBuffer { }
	public struct StdStringHandle { }
	public struct StdVectorBuffer { }
	public struct StdVectorHandle { }
	public struct StdVectorHandleAlt { }
	public struct SwapRef { }
	public struct VectorBaseHandle { }
	public struct VectorIterator { }
	public struct VectorIteratorRef { }
	public struct VectorIteratorSource { }
	public struct VectorRef { }
	public struct VectorView { }
	public struct ZtRef { }
	public struct ZwRef { }
	[StructLayout(LayoutKind.Sequential, Size = 40)]
	public struct ZyRef { }
	public struct _Container_base0 { }
	public struct _Exact_args_t { }
	public struct _Fake_allocator { }
	public struct _Fake_proxy_ptr_impl { }
	public struct _Iterator_base0 { }
	public struct _Iterator_base12 { }
	public struct _Locinfo { }
	public struct _Ref_count_base { }
	public struct _Zero_then_variadic_args_t { }
	public struct aag { }
	public struct aah { }
	public struct aaj { }
	public struct aar { }
	public struct aaz { }
	public struct ack { }
	public struct acp { }
	public struct acq { }
	public struct adp { }
	public struct afa { }
	public struct afc { }
	public struct afd { }
	public struct afe { }
	public struct afg { }
	public struct afh { }
	public struct afk { }
	public struct afm { }
	public struct afs { }
	public struct aft { }
	public struct afv { }
	public struct afw { }
	public struct agd { }
	public struct agp { }
	public struct ano { }
	public struct anr { }
	public struct ans { }
	public struct aog { }
	public struct aoh { }
	public struct aol
	{
		public struct _Clear_guard { }
	}
	public struct aom { }
	[StructLayout(LayoutKind.Sequential, Size = 40)]
	public struct aon { }
	public struct aoo { }
	public struct aop { }
	public struct aoq { }
	public struct aor { }
	public struct aos { }
	public struct aou { }
	public struct aow { }
	public struct aox { }
	public struct aoy { }
	[StructLayout(LayoutKind.Sequential, Size = 56)]
	public struct aoz { }
	public struct apa { }
	public struct apb { }
	public struct apc { }
	public struct apd { }
	public struct apg { }
	public struct aph { }
	public struct apo { }
	public struct aps { }
	public struct apt { }
	public struct apu { }
	public struct asj { }
	public struct asr { }
	public struct asu { }
	public struct asv { }
	public struct exception_ptr { }
	public struct lj { }
	/// <summary>
	/// std::memory_order has no members in this stub, unlike the C++ standard enum, which names the
	/// relaxed, consume, acquire, release, acq_rel and seq_cst orderings.
	/// </summary>
	public enum memory_order
	{
	}
	public struct runtime_error { }
	public struct wc { }
	public struct xd { }
	public struct xe { }
	public struct xf { }
	public struct xg { }
	public struct ze { }
	public struct zf { }
	public struct zg { }
}

namespace u
{
	public struct __clr_placement_new_t { }
}

namespace w
{
	public struct __clr_placement_new_t { }
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
public struct AngleState { }
[StructLayout(LayoutKind.Sequential, Size = 8)]
public struct BoundaryState { }
[StructLayout(LayoutKind.Sequential, Size = 8)]
public struct Contour3dfHandle { }
[StructLayout(LayoutKind.Sequential, Size = 8)]
public struct CutterState { }
[StructLayout(LayoutKind.Sequential, Size = 8)]
public struct GcHandleSlot { }
/// <summary>
/// The window procedure is kept here as a field read and written through the handle, unlike
/// Windows, where an HWND points to no readable structure and the procedure is read and replaced
/// with GetWindowLongPtr and SetWindowLongPtr.
/// </summary>
public unsafe struct HWND__
{
	public long WndProc;
}
[StructLayout(LayoutKind.Sequential, Size = 8)]
public struct ItemInfo { }
[StructLayout(LayoutKind.Sequential, Size = 8)]
public struct MachineItemState { }
[StructLayout(LayoutKind.Sequential, Size = 8)]
public struct ProfileInfo { }
public struct SegmentInfo { }
public struct SiDeviceName { }
public struct SiGetEventData
{
	public uint Msg;
	public ulong WParam;
	public long LParam;
}
public unsafe struct SiOpenData
{
	public HWND__* Window;
}
public unsafe struct SiSpwEvent
{
	public SiEventType Type;
	public fixed int MotionData[6];
}
public enum SiEventType
{
	SI_MOTION_EVENT = 2,
}
public struct SiTypeMask { }
public struct SiVerInfo { }
public enum SpwRetVal
{
	SPW_NO_ERROR = 0,
	SI_IS_EVENT = 5,
	SI_NOT_EVENT = 7,
}
[StructLayout(LayoutKind.Sequential, Size = 8)]
public struct VectorHandleSlot { }
public struct _Cvtvec { }
public struct _EXCEPTION_POINTERS { }
public struct _Mbstatet { }
/// <summary>
/// _Thrd_result has no members here, unlike the Microsoft C runtime's enum, which names success,
/// out-of-memory, timed-out, busy and error results.
/// </summary>
public enum _Thrd_result
{
}
public struct _Thrd_t { }
/// <summary>
/// Only the uninitialized state is declared in this stub, while the C runtime's startup state also
/// has initializing and initialized values.
/// </summary>
public enum __scrt_native_startup_state
{
	uninitialized = 0,
}
public struct __std_exception_data { }
public struct __std_type_info_data { }
public struct _s__ThrowInfo { }
[StructLayout(LayoutKind.Sequential, Size = 8)]
public struct aoj { }
[StructLayout(LayoutKind.Sequential, Size = 8)]
public struct aqy { }
[StructLayout(LayoutKind.Sequential, Size = 8)]
public struct aqz { }
[StructLayout(LayoutKind.Sequential, Size = 8)]
public struct ara { }
[StructLayout(LayoutKind.Sequential, Size = 8)]
public struct arb { }
[StructLayout(LayoutKind.Sequential, Size = 8)]
public struct ard { }
[StructLayout(LayoutKind.Sequential, Size = 8)]
public struct are { }
[StructLayout(LayoutKind.Sequential, Size = 8)]
public struct arf { }
[StructLayout(LayoutKind.Sequential, Size = 8)]
public struct arg { }
[StructLayout(LayoutKind.Sequential, Size = 8)]
public struct arh { }
[StructLayout(LayoutKind.Sequential, Size = 8)]
public struct ari { }
[StructLayout(LayoutKind.Sequential, Size = 8)]
public struct arj { }
[StructLayout(LayoutKind.Sequential, Size = 8)]
public struct ark { }
[StructLayout(LayoutKind.Sequential, Size = 8)]
public struct arl { }
[StructLayout(LayoutKind.Sequential, Size = 8)]
public struct ask { }
[StructLayout(LayoutKind.Sequential, Size = 8)]
public struct asl { }
[StructLayout(LayoutKind.Sequential, Size = 8)]
public struct asm { }
[StructLayout(LayoutKind.Sequential, Size = 8)]
public struct asn { }
[StructLayout(LayoutKind.Sequential, Size = 8)]
public struct atr { }
/// <summary> The native half of HijackedSpaceMouse: its gcroot, the open device and the hooked window. </summary>
public unsafe struct mwSpaceMouseEventHandler
{
	public long Mouse;
	public void* Device;
	public HWND__* Window;
	public long PreviousWndProc;
}
public struct type_info { }
