/*
 * Exposes a native 3D lathe tool to managed code. Every member fetches the native pointer with
 * GetNativeInstancePtr, makes one native call and then calls GC.KeepAlive on the adapter, so the
 * adapter stays reachable until the call returns. Many lengths, points and matrices come in two
 * forms: a property with no unit flag and a Get/Set pair whose bool tells the native side whether
 * the value is metric. Enums cross the boundary as ints and profiles as proxy pointers wrapped by
 * WrapProfile. Cut parameters arrive as an untyped pointer plus a kind code that chooses the
 * adapter class.
 */
using System;
using System.Runtime.InteropServices;
using System.Windows;
using System.Windows.Media.Media3D;

namespace Zennomex.Tool.Interop
{
    internal partial class I3dLToolAdapter
    {
        /// <summary>
        /// Only forwards the native tool pointer to the base constructor.
        /// </summary>
        public unsafe I3dLToolAdapter(Zennomex.Tool.I3dLTool* pNativeInstance) : base(pNativeInstance)
        {
        }

        /// <summary>
        /// Read-only, and unlike most lengths here it has no metric-flag overload.
        /// </summary>
        public unsafe double OverallLength
        {
            // The result goes into a local before GC.KeepAlive so the adapter stays reachable
            // through the native call; returning the call directly would let it be collected while
            // its pointer is still in use.
            get { var result = GetNativeInstancePtr()->GetOverallLength(); GC.KeepAlive(this); return result; }
        }

        /// <summary>
        /// Offset numbers pass straight through as ints; nothing here checks their range, so any
        /// int reaches the native setter.
        /// </summary>
        public unsafe int ToolOffsetNumber
        {
            get { var result = GetNativeInstancePtr()->GetToolOffsetNumber(); GC.KeepAlive(this); return result; }
            set { GetNativeInstancePtr()->SetToolOffsetNumber(value); GC.KeepAlive(this); }
        }

        public unsafe int ToolBackOffsetNumber
        {
            get { var result = GetNativeInstancePtr()->GetToolBackOffsetNumber(); GC.KeepAlive(this); return result; }
            set { GetNativeInstancePtr()->SetToolBackOffsetNumber(value); GC.KeepAlive(this); }
        }

        /// <summary>
        /// U1 on the getter's return and the setter's parameter marshals the bool as a single byte
        /// instead of the four-byte default.
        /// </summary>
        public unsafe bool IsRightHanded
        {
            [return: MarshalAs(UnmanagedType.U1)] get { var result = GetNativeInstancePtr()->GetIsRightHanded(); GC.KeepAlive(this); return result; }
            [param: MarshalAs(UnmanagedType.U1)] set { GetNativeInstancePtr()->SetIsRightHanded(value); GC.KeepAlive(this); }
        }

        /// <summary>
        /// Form with no unit flag; GetHomePosition and SetHomePosition below reach separate native
        /// overloads that take an explicit metric flag.
        /// </summary>
        public unsafe Point HomePosition
        {
            get { var result = GetNativeInstancePtr()->GetHomePosition(); GC.KeepAlive(this); return result; }
            set { GetNativeInstancePtr()->SetHomePosition(value); GC.KeepAlive(this); }
        }

        /// <summary>
        /// The flag is handed to the native overload unchanged; the adapter does no unit conversion
        /// of its own, and neither do the other metric-flag methods.
        /// </summary>
        public unsafe Point GetHomePosition([MarshalAs(UnmanagedType.U1)] bool getValueInMetric)
        {
            var result = GetNativeInstancePtr()->GetHomePosition(getValueInMetric);
            GC.KeepAlive(this);
            return result;
        }

        public unsafe void SetHomePosition(Point value, [MarshalAs(UnmanagedType.U1)] bool valueIsMetric)
        {
            GetNativeInstancePtr()->SetHomePosition(value, valueIsMetric);
            GC.KeepAlive(this);
        }

        /// <summary>
        /// Same pattern as HomePosition: a property plus metric-flag getter and setter, each
        /// calling its own native overload.
        /// </summary>
        public unsafe double InsertCornerRadius
        {
            get { var result = GetNativeInstancePtr()->GetInsertCornerRadius(); GC.KeepAlive(this); return result; }
            set { GetNativeInstancePtr()->SetInsertCornerRadius(value); GC.KeepAlive(this); }
        }

        public unsafe double GetInsertCornerRadius([MarshalAs(UnmanagedType.U1)] bool getValueInMetric)
        {
            var result = GetNativeInstancePtr()->GetInsertCornerRadius(getValueInMetric);
            GC.KeepAlive(this);
            return result;
        }

        public unsafe void SetInsertCornerRadius(double value, [MarshalAs(UnmanagedType.U1)] bool valueIsMetric)
        {
            GetNativeInstancePtr()->SetInsertCornerRadius(value, valueIsMetric);
            GC.KeepAlive(this);
        }

        /// <summary>
        /// Strings pass directly to and from the native getter and setter; a null name reaches
        /// SetInsertName as it is.
        /// </summary>
        public unsafe string InsertName
        {
            get { var result = GetNativeInstancePtr()->GetInsertName(); GC.KeepAlive(this); return result; }
            set { GetNativeInstancePtr()->SetInsertName(value); GC.KeepAlive(this); }
        }

        public unsafe string HolderName
        {
            get { var result = GetNativeInstancePtr()->GetHolderName(); GC.KeepAlive(this); return result; }
            set { GetNativeInstancePtr()->SetHolderName(value); GC.KeepAlive(this); }
        }

        public unsafe bool HolderRequiresToolLocator
        {
            [return: MarshalAs(UnmanagedType.U1)] get { var result = GetNativeInstancePtr()->GetHolderRequiresToolLocator(); GC.KeepAlive(this); return result; }
            [param: MarshalAs(UnmanagedType.U1)] set { GetNativeInstancePtr()->SetHolderRequiresToolLocator(value); GC.KeepAlive(this); }
        }

        public unsafe bool IsHolderRound
        {
            [return: MarshalAs(UnmanagedType.U1)] get { var result = GetNativeInstancePtr()->GetIsHolderRound(); GC.KeepAlive(this); return result; }
            [param: MarshalAs(UnmanagedType.U1)] set { GetNativeInstancePtr()->SetIsHolderRound(value); GC.KeepAlive(this); }
        }

        /// <summary>
        /// Holder thickness and width follow the property-plus-metric-overload pattern used for the
        /// corner radius.
        /// </summary>
        public unsafe double HolderThickness
        {
            get { var result = GetNativeInstancePtr()->GetHolderThickness(); GC.KeepAlive(this); return result; }
            set { GetNativeInstancePtr()->SetHolderThickness(value); GC.KeepAlive(this); }
        }

        public unsafe double GetHolderThickness([MarshalAs(UnmanagedType.U1)] bool getValueInMetric)
        {
            var result = GetNativeInstancePtr()->GetHolderThickness(getValueInMetric);
            GC.KeepAlive(this);
            return result;
        }

        public unsafe void SetHolderThickness(double value, [MarshalAs(UnmanagedType.U1)] bool valueIsMetric)
        {
            GetNativeInstancePtr()->SetHolderThickness(value, valueIsMetric);
            GC.KeepAlive(this);
        }

        public unsafe double HolderWidth
        {
            get { var result = GetNativeInstancePtr()->GetHolderWidth(); GC.KeepAlive(this); return result; }
            set { GetNativeInstancePtr()->SetHolderWidth(value); GC.KeepAlive(this); }
        }

        public unsafe double GetHolderWidth([MarshalAs(UnmanagedType.U1)] bool getValueInMetric)
        {
            var result = GetNativeInstancePtr()->GetHolderWidth(getValueInMetric);
            GC.KeepAlive(this);
            return result;
        }

        public unsafe void SetHolderWidth(double value, [MarshalAs(UnmanagedType.U1)] bool valueIsMetric)
        {
            GetNativeInstancePtr()->SetHolderWidth(value, valueIsMetric);
            GC.KeepAlive(this);
        }

        public unsafe bool IsVertical
        {
            [return: MarshalAs(UnmanagedType.U1)] get { var result = GetNativeInstancePtr()->GetIsVertical(); GC.KeepAlive(this); return result; }
            [param: MarshalAs(UnmanagedType.U1)] set { GetNativeInstancePtr()->SetIsVertical(value); GC.KeepAlive(this); }
        }

        public unsafe bool IsReversed
        {
            [return: MarshalAs(UnmanagedType.U1)] get { var result = GetNativeInstancePtr()->GetIsReversed(); GC.KeepAlive(this); return result; }
            [param: MarshalAs(UnmanagedType.U1)] set { GetNativeInstancePtr()->SetIsReversed(value); GC.KeepAlive(this); }
        }

        /// <summary>
        /// Angles, including the clearance side and end angles, have no metric-flag overloads and
        /// pass through unchanged.
        /// </summary>
        public unsafe double ToolAngle
        {
            get { var result = GetNativeInstancePtr()->GetToolAngle(); GC.KeepAlive(this); return result; }
            set { GetNativeInstancePtr()->SetToolAngle(value); GC.KeepAlive(this); }
        }

        public unsafe bool SpindleDirCCW
        {
            [return: MarshalAs(UnmanagedType.U1)] get { var result = GetNativeInstancePtr()->GetSpindleDirCCW(); GC.KeepAlive(this); return result; }
            [param: MarshalAs(UnmanagedType.U1)] set { GetNativeInstancePtr()->SetSpindleDirCCW(value); GC.KeepAlive(this); }
        }

        /// <summary>
        /// Casts run between ILTool.CompensationMethod and the native int in both directions; C#
        /// casts do not check the range, so an int the enum does not name comes back as an unnamed
        /// enum value.
        /// </summary>
        public unsafe ILTool.CompensationMethod CompMethod
        {
            get { var result = (ILTool.CompensationMethod)GetNativeInstancePtr()->GetCompMethod(); GC.KeepAlive(this); return result; }
            set { GetNativeInstancePtr()->SetCompMethod((int)value); GC.KeepAlive(this); }
        }

        public unsafe double ClearanceSideAngle
        {
            get { var result = GetNativeInstancePtr()->GetClearanceSideAngle(); GC.KeepAlive(this); return result; }
            set { GetNativeInstancePtr()->SetClearanceSideAngle(value); GC.KeepAlive(this); }
        }

        public unsafe double ClearanceEndAngle
        {
            get { var result = GetNativeInstancePtr()->GetClearanceEndAngle(); GC.KeepAlive(this); return result; }
            set { GetNativeInstancePtr()->SetClearanceEndAngle(value); GC.KeepAlive(this); }
        }

        /// <summary>
        /// Clearance width and height each have a property and a metric-flag Get/Set pair, like the
        /// holder dimensions.
        /// </summary>
        public unsafe double ClearanceWidth
        {
            get { var result = GetNativeInstancePtr()->GetClearanceWidth(); GC.KeepAlive(this); return result; }
            set { GetNativeInstancePtr()->SetClearanceWidth(value); GC.KeepAlive(this); }
        }

        public unsafe double GetClearanceWidth([MarshalAs(UnmanagedType.U1)] bool getValueInMetric)
        {
            var result = GetNativeInstancePtr()->GetClearanceWidth(getValueInMetric);
            GC.KeepAlive(this);
            return result;
        }

        public unsafe void SetClearanceWidth(double value, [MarshalAs(UnmanagedType.U1)] bool valueIsMetric)
        {
            GetNativeInstancePtr()->SetClearanceWidth(value, valueIsMetric);
            GC.KeepAlive(this);
        }

        public unsafe double ClearanceHeight
        {
            get { var result = GetNativeInstancePtr()->GetClearanceHeight(); GC.KeepAlive(this); return result; }
            set { GetNativeInstancePtr()->SetClearanceHeight(value); GC.KeepAlive(this); }
        }

        public unsafe double GetClearanceHeight([MarshalAs(UnmanagedType.U1)] bool getValueInMetric)
        {
            var result = GetNativeInstancePtr()->GetClearanceHeight(getValueInMetric);
            GC.KeepAlive(this);
            return result;
        }

        public unsafe void SetClearanceHeight(double value, [MarshalAs(UnmanagedType.U1)] bool valueIsMetric)
        {
            GetNativeInstancePtr()->SetClearanceHeight(value, valueIsMetric);
            GC.KeepAlive(this);
        }

        public unsafe bool IsFeedDirReversed
        {
            [return: MarshalAs(UnmanagedType.U1)] get { var result = GetNativeInstancePtr()->GetIsFeedDirReversed(); GC.KeepAlive(this); return result; }
            [param: MarshalAs(UnmanagedType.U1)] set { GetNativeInstancePtr()->SetIsFeedDirReversed(value); GC.KeepAlive(this); }
        }

        /// <summary>
        /// Read-only: the tool center can be read with or without a metric flag, but this adapter
        /// has no setter for it.
        /// </summary>
        public unsafe Point ToolCenter
        {
            get { var result = GetNativeInstancePtr()->GetToolCenter(); GC.KeepAlive(this); return result; }
        }

        public unsafe Point GetToolCenter([MarshalAs(UnmanagedType.U1)] bool getValueInMetric)
        {
            var result = GetNativeInstancePtr()->GetToolCenter(getValueInMetric);
            GC.KeepAlive(this);
            return result;
        }

        /// <summary>
        /// ToolpathOrientation and HolderOrientation both cast the native int to
        /// ILTool.Orientation, and neither can be set through this adapter.
        /// </summary>
        public unsafe ILTool.Orientation ToolpathOrientation
        {
            get { var result = (ILTool.Orientation)GetNativeInstancePtr()->GetToolpathOrientation(); GC.KeepAlive(this); return result; }
        }

        /// <summary>
        /// Only the getter is a property; the quadrant is written through SetCompQuadrant further
        /// down.
        /// </summary>
        public unsafe ILTool.CompensationQuadrant CompQuadrant
        {
            get { var result = (ILTool.CompensationQuadrant)GetNativeInstancePtr()->GetCompQuadrant(); GC.KeepAlive(this); return result; }
        }

        public unsafe ILTool.Orientation HolderOrientation
        {
            get { var result = (ILTool.Orientation)GetNativeInstancePtr()->GetHolderOrientation(); GC.KeepAlive(this); return result; }
        }

        /// <summary>
        /// Read-only flags, like InsertHasModel and HolderHasModel; nothing in this adapter sets
        /// them directly.
        /// </summary>
        public unsafe bool IsDefinedForYAxisTurning
        {
            [return: MarshalAs(UnmanagedType.U1)] get { var result = GetNativeInstancePtr()->GetIsDefinedForYAxisTurning(); GC.KeepAlive(this); return result; }
        }

        public unsafe bool InsertHasModel
        {
            [return: MarshalAs(UnmanagedType.U1)] get { var result = GetNativeInstancePtr()->GetInsertHasModel(); GC.KeepAlive(this); return result; }
        }

        public unsafe bool HolderHasModel
        {
            [return: MarshalAs(UnmanagedType.U1)] get { var result = GetNativeInstancePtr()->GetHolderHasModel(); GC.KeepAlive(this); return result; }
        }

        /// <summary>
        /// Matrix3D values go to and from the native calls as they are, with no transform applied
        /// here; MachineConnectionPlane and CuttingPlane follow the same pattern.
        /// </summary>
        public unsafe Matrix3D InsertPosition
        {
            get { var result = GetNativeInstancePtr()->GetInsertPosition(); GC.KeepAlive(this); return result; }
            set { GetNativeInstancePtr()->SetInsertPosition(value); GC.KeepAlive(this); }
        }

        public unsafe Matrix3D GetInsertPosition([MarshalAs(UnmanagedType.U1)] bool getValueInMetric)
        {
            var result = GetNativeInstancePtr()->GetInsertPosition(getValueInMetric);
            GC.KeepAlive(this);
            return result;
        }

        public unsafe void SetInsertPosition(Matrix3D value, [MarshalAs(UnmanagedType.U1)] bool valueIsMetric)
        {
            GetNativeInstancePtr()->SetInsertPosition(value, valueIsMetric);
            GC.KeepAlive(this);
        }

        public unsafe Matrix3D MachineConnectionPlane
        {
            get { var result = GetNativeInstancePtr()->GetMachineConnectionPlane(); GC.KeepAlive(this); return result; }
            set { GetNativeInstancePtr()->SetMachineConnectionPlane(value); GC.KeepAlive(this); }
        }

        public unsafe Matrix3D GetMachineConnectionPlane([MarshalAs(UnmanagedType.U1)] bool getValueInMetric)
        {
            var result = GetNativeInstancePtr()->GetMachineConnectionPlane(getValueInMetric);
            GC.KeepAlive(this);
            return result;
        }

        public unsafe void SetMachineConnectionPlane(Matrix3D value, [MarshalAs(UnmanagedType.U1)] bool valueIsMetric)
        {
            GetNativeInstancePtr()->SetMachineConnectionPlane(value, valueIsMetric);
            GC.KeepAlive(this);
        }

        public unsafe Matrix3D CuttingPlane
        {
            get { var result = GetNativeInstancePtr()->GetCuttingPlane(); GC.KeepAlive(this); return result; }
            set { GetNativeInstancePtr()->SetCuttingPlane(value); GC.KeepAlive(this); }
        }

        public unsafe Matrix3D GetCuttingPlane([MarshalAs(UnmanagedType.U1)] bool getValueInMetric)
        {
            var result = GetNativeInstancePtr()->GetCuttingPlane(getValueInMetric);
            GC.KeepAlive(this);
            return result;
        }

        public unsafe void SetCuttingPlane(Matrix3D value, [MarshalAs(UnmanagedType.U1)] bool valueIsMetric)
        {
            GetNativeInstancePtr()->SetCuttingPlane(value, valueIsMetric);
            GC.KeepAlive(this);
        }

        /// <summary>
        /// The getter wraps the returned proxy through WrapProfile, so a null proxy gives null and
        /// each read gives a new wrapper; the setter sends null as a null pointer and otherwise the
        /// profile's native object pointer.
        /// </summary>
        public unsafe TlProfile CutProfile
        {
            get { var result = WrapProfile(GetNativeInstancePtr()->GetCutProfile()); GC.KeepAlive(this); return result; }
            set { GetNativeInstancePtr()->SetCutProfile(value == null ? null : value.GetNativeTlObjectPointer()); GC.KeepAlive(this); }
        }

        /// <summary>
        /// Applies the same null mapping as CutProfile, with the metric flag passed on unchanged.
        /// </summary>
        public unsafe TlProfile GetCutProfile([MarshalAs(UnmanagedType.U1)] bool getValueInMetric)
        {
            var result = WrapProfile(GetNativeInstancePtr()->GetCutProfile(getValueInMetric));
            GC.KeepAlive(this);
            return result;
        }

        public unsafe void SetCutProfile(TlProfile value, [MarshalAs(UnmanagedType.U1)] bool valueIsMetric)
        {
            GetNativeInstancePtr()->SetCutProfile(value == null ? null : value.GetNativeTlObjectPointer(), valueIsMetric);
            GC.KeepAlive(this);
        }

        /// <summary>
        /// Uses the same wrapping and null mapping as CutProfile, both as a property and in the
        /// metric-flag pair below.
        /// </summary>
        public unsafe TlProfile NonCutProfile
        {
            get { var result = WrapProfile(GetNativeInstancePtr()->GetNonCutProfile()); GC.KeepAlive(this); return result; }
            set { GetNativeInstancePtr()->SetNonCutProfile(value == null ? null : value.GetNativeTlObjectPointer()); GC.KeepAlive(this); }
        }

        public unsafe TlProfile GetNonCutProfile([MarshalAs(UnmanagedType.U1)] bool getValueInMetric)
        {
            var result = WrapProfile(GetNativeInstancePtr()->GetNonCutProfile(getValueInMetric));
            GC.KeepAlive(this);
            return result;
        }

        public unsafe void SetNonCutProfile(TlProfile value, [MarshalAs(UnmanagedType.U1)] bool valueIsMetric)
        {
            GetNativeInstancePtr()->SetNonCutProfile(value == null ? null : value.GetNativeTlObjectPointer(), valueIsMetric);
            GC.KeepAlive(this);
        }

        /// <summary>
        /// The compensation point has a property plus a metric-flag getter and setter, like
        /// HomePosition.
        /// </summary>
        public unsafe Point CompPoint
        {
            get { var result = GetNativeInstancePtr()->GetCompPoint(); GC.KeepAlive(this); return result; }
            set { GetNativeInstancePtr()->SetCompPoint(value); GC.KeepAlive(this); }
        }

        public unsafe Point GetCompPoint([MarshalAs(UnmanagedType.U1)] bool getValueInMetric)
        {
            var result = GetNativeInstancePtr()->GetCompPoint(getValueInMetric);
            GC.KeepAlive(this);
            return result;
        }

        public unsafe void SetCompPoint(Point value, [MarshalAs(UnmanagedType.U1)] bool valueIsMetric)
        {
            GetNativeInstancePtr()->SetCompPoint(value, valueIsMetric);
            GC.KeepAlive(this);
        }

        /// <summary>
        /// Cast to and from int like the ILTool enums, but the type here is
        /// I3dLTool.ToolAssemblyTypes.
        /// </summary>
        public unsafe I3dLTool.ToolAssemblyTypes ToolAssemblyType
        {
            get { var result = (I3dLTool.ToolAssemblyTypes)GetNativeInstancePtr()->GetToolAssemblyType(); GC.KeepAlive(this); return result; }
            set { GetNativeInstancePtr()->SetToolAssemblyType((int)value); GC.KeepAlive(this); }
        }

        /// <summary>
        /// Both flags go to the native call unchanged and the int result is cast to ILTool.Type;
        /// the parameterless overload below calls its own native overload rather than passing
        /// default flags.
        /// </summary>
        public unsafe ILTool.Type GetLToolType([MarshalAs(UnmanagedType.U1)] bool useCustomType, [MarshalAs(UnmanagedType.U1)] bool flagCustom)
        {
            var result = (ILTool.Type)GetNativeInstancePtr()->GetLToolType(useCustomType, flagCustom);
            GC.KeepAlive(this);
            return result;
        }

        public unsafe ILTool.Type GetLToolType()
        {
            var result = (ILTool.Type)GetNativeInstancePtr()->GetLToolType();
            GC.KeepAlive(this);
            return result;
        }

        /// <summary>
        /// The cut parameters live inside the native tool, so the adapter borrows them.
        /// </summary>
        public unsafe ILToolCutParams GetCutParams()
        {
            // The native call fills kind, and the switch picks the adapter from it: 1 gives the
            // thread adapter, 2 the groove adapter, 4 the drill adapter, and any other value, for
            // example 0 or 3, gives the turn and bore adapter.
            int kind;
            void* p = GetNativeInstancePtr()->GetCutParams(out kind);
            GC.KeepAlive(this);
            switch (kind)
            {
                case 1: return new ILToolThreadCutParamsAdapter((Zennomex.Tool.ILToolThreadCutParams*)p);
                case 2: return new ILToolGrooveCutParamsAdapter((Zennomex.Tool.ILToolGrooveCutParams*)p);
                case 4: return new ILToolDrillCutParamsAdapter((Zennomex.Tool.ILToolDrillCutParams*)p);
                // Every branch builds a new adapter, so this method never returns null.
                default: return new ILToolTurnBoreCutParamsAdapter((Zennomex.Tool.ILToolTurnBoreCutParams*)p);
            }
        }

        /// <summary>
        /// offsetNumber goes straight to the native call and is not taken from ToolOffsetNumber.
        /// </summary>
        public unsafe string CreateDescription(int offsetNumber)
        {
            var result = GetNativeInstancePtr()->CreateDescription(offsetNumber);
            GC.KeepAlive(this);
            return result;
        }

        public unsafe TlToolAssemblyLatheDefView GetToolAssemblyView()
        {
            // A null native view becomes null; otherwise each call builds a new wrapper, so two
            // calls return different wrapper objects.
            Zennomex.Tool.TlToolAssemblyLatheDefView* view = GetNativeInstancePtr()->GetToolAssemblyView();
            GC.KeepAlive(this);
            return view == null ? null : new TlToolAssemblyLatheDefView(view);
        }

        public unsafe void SetToolAssemblyView(TlToolAssemblyLatheDefView toolView)
        {
            // Null is sent as a null native pointer; otherwise the view's own native instance
            // pointer is passed.
            GetNativeInstancePtr()->SetToolAssemblyView(toolView == null ? null : toolView.GetNativeInstancePtr());
            GC.KeepAlive(this);
        }

        /// <summary>
        /// The path string goes to the native loader unchanged, and the native bool result comes
        /// back marshalled as one byte.
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        public unsafe bool LoadInsertModel(string modelPath)
        {
            var result = GetNativeInstancePtr()->LoadInsertModel(modelPath);
            GC.KeepAlive(this);
            return result;
        }

        [return: MarshalAs(UnmanagedType.U1)]
        public unsafe bool LoadHolderModel(string modelPath)
        {
            var result = GetNativeInstancePtr()->LoadHolderModel(modelPath);
            GC.KeepAlive(this);
            return result;
        }

        /// <summary>
        /// Setter for the read-only CompQuadrant property; the enum is cast to int with no range
        /// check.
        /// </summary>
        public unsafe void SetCompQuadrant(ILTool.CompensationQuadrant value)
        {
            GetNativeInstancePtr()->SetCompQuadrant((int)value);
            GC.KeepAlive(this);
        }

        /// <summary>
        /// Returns the native value unchanged and has no metric-flag overload.
        /// </summary>
        public unsafe double GetMachineToolAxisCutPlaneOffset()
        {
            var result = GetNativeInstancePtr()->GetMachineToolAxisCutPlaneOffset();
            GC.KeepAlive(this);
            return result;
        }

        /// <summary>
        /// All four profile getters use this mapping: a null proxy gives null and any other proxy
        /// gives a new TlProfile.
        /// </summary>
        private static unsafe TlProfile WrapProfile(TlObjectProxy* pProxy)
        {
            return pProxy == null ? null : new TlProfile(pProxy);
        }
    }
}
