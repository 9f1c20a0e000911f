/*
 * Exposes the turning and boring tool's cutting settings through a native structure reached via
 * GetNativeInstancePtr. The general feed, plunge, spindle, coolant and material settings go
 * through the native CutParams member. The depth-of-cut, overlap and facing values go to the
 * native instance directly. Each member makes one native call and then calls GC.KeepAlive(this),
 * keeping the adapter reachable while the raw pointer is in use. Each length or rate offers a
 * property without a unit flag and a Get/Set pair whose bool states metric or not.
 */
using System;
using System.Runtime.InteropServices;

namespace Zennomex.Tool.Interop
{
    internal partial class ILToolTurnBoreCutParamsAdapter
    {
        public unsafe short PreXCoolant
        {
            // The local result lets GC.KeepAlive follow the native read, so this object cannot be
            // collected between obtaining the pointer and the call finishing.
            get { var result = GetNativeInstancePtr()->CutParams.GetPreXCoolant(); GC.KeepAlive(this); return result; }
            set { GetNativeInstancePtr()->CutParams.SetPreXCoolant(value); GC.KeepAlive(this); }
        }

        public unsafe short[] CannedTxtCoolant
        {
            // The coolant array is handed over unchanged, and how it maps to native storage is up
            // to the native accessors.
            get { var result = GetNativeInstancePtr()->CutParams.GetCannedTxtCoolant(); GC.KeepAlive(this); return result; }
            set { GetNativeInstancePtr()->CutParams.SetCannedTxtCoolant(value); GC.KeepAlive(this); }
        }

        public unsafe ILToolCutParams.MaterialValues Material
        {
            // The enum cast does not check its value, so numbers outside MaterialValues pass
            // through in both directions.
            get { var result = (ILToolCutParams.MaterialValues)GetNativeInstancePtr()->CutParams.GetMaterial(); GC.KeepAlive(this); return result; }
            set { GetNativeInstancePtr()->CutParams.SetMaterial((int)value); GC.KeepAlive(this); }
        }

        public unsafe double FeedRate
        {
            // No unit flag is passed here, so the native parameterless call decides the units. The
            // overloads below take an explicit metric flag.
            get { var result = GetNativeInstancePtr()->CutParams.GetFeedRate(); GC.KeepAlive(this); return result; }
            set { GetNativeInstancePtr()->CutParams.SetFeedRate(value); GC.KeepAlive(this); }
        }

        public unsafe double GetFeedRate([MarshalAs(UnmanagedType.U1)] bool getValueInMetric)
        {
            // getValueInMetric goes to the native overload unchanged, and the U1 attribute
            // describes it as a one-byte bool for marshaling.
            var result = GetNativeInstancePtr()->CutParams.GetFeedRate(getValueInMetric);
            GC.KeepAlive(this);
            return result;
        }

        public unsafe void SetFeedRate(double value, [MarshalAs(UnmanagedType.U1)] bool valueIsMetric)
        {
            // This method does no conversion itself. Any unit handling rests on the native
            // SetFeedRate.
            GetNativeInstancePtr()->CutParams.SetFeedRate(value, valueIsMetric);
            GC.KeepAlive(this);
        }

        public unsafe ILToolCutParams.FeedRateUnitValues FeedRateUnits
        {
            // FeedRateUnits is stored natively as an int. Setting it does not rescale FeedRate in
            // this code.
            get { var result = (ILToolCutParams.FeedRateUnitValues)GetNativeInstancePtr()->CutParams.GetFeedRateUnits(); GC.KeepAlive(this); return result; }
            set { GetNativeInstancePtr()->CutParams.SetFeedRateUnits((int)value); GC.KeepAlive(this); }
        }

        public unsafe double PlungeRate
        {
            get { var result = GetNativeInstancePtr()->CutParams.GetPlungeRate(); GC.KeepAlive(this); return result; }
            set { GetNativeInstancePtr()->CutParams.SetPlungeRate(value); GC.KeepAlive(this); }
        }

        public unsafe double GetPlungeRate([MarshalAs(UnmanagedType.U1)] bool getValueInMetric)
        {
            var result = GetNativeInstancePtr()->CutParams.GetPlungeRate(getValueInMetric);
            GC.KeepAlive(this);
            return result;
        }

        public unsafe void SetPlungeRate(double value, [MarshalAs(UnmanagedType.U1)] bool valueIsMetric)
        {
            GetNativeInstancePtr()->CutParams.SetPlungeRate(value, valueIsMetric);
            GC.KeepAlive(this);
        }

        public unsafe ILToolCutParams.FeedRateUnitValues PlungeRateUnits
        {
            // Plunge units have their own native accessors even though they share the
            // FeedRateUnitValues enum with feed units.
            get { var result = (ILToolCutParams.FeedRateUnitValues)GetNativeInstancePtr()->CutParams.GetPlungeRateUnits(); GC.KeepAlive(this); return result; }
            set { GetNativeInstancePtr()->CutParams.SetPlungeRateUnits((int)value); GC.KeepAlive(this); }
        }

        public unsafe int SpindleSpeed
        {
            // SpindleSpeed is an int forwarded as is, and its unit is the separate
            // SpindleSpeedUnits setting.
            get { var result = GetNativeInstancePtr()->CutParams.GetSpindleSpeed(); GC.KeepAlive(this); return result; }
            set { GetNativeInstancePtr()->CutParams.SetSpindleSpeed(value); GC.KeepAlive(this); }
        }

        public unsafe ILToolCutParams.SpindleSpeedUnitValues SpindleSpeedUnits
        {
            get { var result = (ILToolCutParams.SpindleSpeedUnitValues)GetNativeInstancePtr()->CutParams.GetSpindleSpeedUnits(); GC.KeepAlive(this); return result; }
            set { GetNativeInstancePtr()->CutParams.SetSpindleSpeedUnits((int)value); GC.KeepAlive(this); }
        }

        /// <summary>
        /// The percentage is a raw double with no scaling or range check here.
        /// </summary>
        public unsafe double FeedPerRevPercentage
        {
            get { var result = GetNativeInstancePtr()->CutParams.GetFeedPerRevPercentage(); GC.KeepAlive(this); return result; }
            set { GetNativeInstancePtr()->CutParams.SetFeedPerRevPercentage(value); GC.KeepAlive(this); }
        }

        public unsafe double CuttingSpeedPercentage
        {
            get { var result = GetNativeInstancePtr()->CutParams.GetCuttingSpeedPercentage(); GC.KeepAlive(this); return result; }
            set { GetNativeInstancePtr()->CutParams.SetCuttingSpeedPercentage(value); GC.KeepAlive(this); }
        }

        /// <summary>
        /// RoughDepthOfCut begins the turn/bore-specific values, which call the native instance
        /// directly instead of CutParams.
        /// </summary>
        public unsafe double RoughDepthOfCut
        {
            get { var result = GetNativeInstancePtr()->GetRoughDepthOfCut(); GC.KeepAlive(this); return result; }
            set { GetNativeInstancePtr()->SetRoughDepthOfCut(value); GC.KeepAlive(this); }
        }

        public unsafe double GetRoughDepthOfCut([MarshalAs(UnmanagedType.U1)] bool getValueInMetric)
        {
            var result = GetNativeInstancePtr()->GetRoughDepthOfCut(getValueInMetric);
            GC.KeepAlive(this);
            return result;
        }

        public unsafe void SetRoughDepthOfCut(double value, [MarshalAs(UnmanagedType.U1)] bool valueIsMetric)
        {
            GetNativeInstancePtr()->SetRoughDepthOfCut(value, valueIsMetric);
            GC.KeepAlive(this);
        }

        /// <summary>
        /// The finish depth is independent of the rough depth in this code, with no ordering
        /// between them enforced.
        /// </summary>
        public unsafe double FinishDepthOfCut
        {
            get { var result = GetNativeInstancePtr()->GetFinishDepthOfCut(); GC.KeepAlive(this); return result; }
            set { GetNativeInstancePtr()->SetFinishDepthOfCut(value); GC.KeepAlive(this); }
        }

        public unsafe double GetFinishDepthOfCut([MarshalAs(UnmanagedType.U1)] bool getValueInMetric)
        {
            var result = GetNativeInstancePtr()->GetFinishDepthOfCut(getValueInMetric);
            GC.KeepAlive(this);
            return result;
        }

        public unsafe void SetFinishDepthOfCut(double value, [MarshalAs(UnmanagedType.U1)] bool valueIsMetric)
        {
            GetNativeInstancePtr()->SetFinishDepthOfCut(value, valueIsMetric);
            GC.KeepAlive(this);
        }

        /// <summary>
        /// RoughOverlapAmount follows the property plus metric-aware Get/Set shape, each member
        /// forwarding to the native instance.
        /// </summary>
        public unsafe double RoughOverlapAmount
        {
            get { var result = GetNativeInstancePtr()->GetRoughOverlapAmount(); GC.KeepAlive(this); return result; }
            set { GetNativeInstancePtr()->SetRoughOverlapAmount(value); GC.KeepAlive(this); }
        }

        public unsafe double GetRoughOverlapAmount([MarshalAs(UnmanagedType.U1)] bool getValueInMetric)
        {
            var result = GetNativeInstancePtr()->GetRoughOverlapAmount(getValueInMetric);
            GC.KeepAlive(this);
            return result;
        }

        public unsafe void SetRoughOverlapAmount(double value, [MarshalAs(UnmanagedType.U1)] bool valueIsMetric)
        {
            GetNativeInstancePtr()->SetRoughOverlapAmount(value, valueIsMetric);
            GC.KeepAlive(this);
        }

        /// <summary>
        /// The facing retraction and X overcut amounts are separate native values, each with its
        /// own metric-aware overloads.
        /// </summary>
        public unsafe double FacingRetractionAmount
        {
            get { var result = GetNativeInstancePtr()->GetFacingRetractionAmount(); GC.KeepAlive(this); return result; }
            set { GetNativeInstancePtr()->SetFacingRetractionAmount(value); GC.KeepAlive(this); }
        }

        public unsafe double GetFacingRetractionAmount([MarshalAs(UnmanagedType.U1)] bool getValueInMetric)
        {
            var result = GetNativeInstancePtr()->GetFacingRetractionAmount(getValueInMetric);
            GC.KeepAlive(this);
            return result;
        }

        public unsafe void SetFacingRetractionAmount(double value, [MarshalAs(UnmanagedType.U1)] bool valueIsMetric)
        {
            GetNativeInstancePtr()->SetFacingRetractionAmount(value, valueIsMetric);
            GC.KeepAlive(this);
        }

        public unsafe double FacingXOvercutAmount
        {
            get { var result = GetNativeInstancePtr()->GetFacingXOvercutAmount(); GC.KeepAlive(this); return result; }
            set { GetNativeInstancePtr()->SetFacingXOvercutAmount(value); GC.KeepAlive(this); }
        }

        public unsafe double GetFacingXOvercutAmount([MarshalAs(UnmanagedType.U1)] bool getValueInMetric)
        {
            var result = GetNativeInstancePtr()->GetFacingXOvercutAmount(getValueInMetric);
            GC.KeepAlive(this);
            return result;
        }

        public unsafe void SetFacingXOvercutAmount(double value, [MarshalAs(UnmanagedType.U1)] bool valueIsMetric)
        {
            // The flag only travels to the native setter, and the KeepAlive after it keeps this
            // object reachable through the write.
            GetNativeInstancePtr()->SetFacingXOvercutAmount(value, valueIsMetric);
            GC.KeepAlive(this);
        }
    }
}
