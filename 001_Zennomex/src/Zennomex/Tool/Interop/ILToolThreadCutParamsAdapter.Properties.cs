/*
 * Exposes the threading tool's cutting settings as .NET properties and methods over a native
 * structure reached through GetNativeInstancePtr. The general cutting values travel through the
 * native CutParams member, as in the drill, groove and turn/bore adapters. The thread-specific
 * depths, finish allowance, pull-off, spring cuts and pitch limits are reached on the native
 * instance directly. Each accessor performs a single native call and then calls
 * GC.KeepAlive(this), so the adapter cannot be collected while the raw pointer is still in use.
 * Where a bool overload exists, it states whether the value is metric, and the property form
 * leaves units to the native side.
 */
using System;
using System.Runtime.InteropServices;

namespace Zennomex.Tool.Interop
{
    internal partial class ILToolThreadCutParamsAdapter
    {
        public unsafe short PreXCoolant
        {
            // Storing the result before KeepAlive keeps this object alive until the native read
            // has finished. If the call's value were returned directly, the object could become
            // unreachable once GetNativeInstancePtr returned.
            get { var result = GetNativeInstancePtr()->CutParams.GetPreXCoolant(); GC.KeepAlive(this); return result; }
            set { GetNativeInstancePtr()->CutParams.SetPreXCoolant(value); GC.KeepAlive(this); }
        }

        public unsafe short[] CannedTxtCoolant
        {
            // The array is neither copied nor checked in this code. Its length and contents go to
            // and come from the native CutParams as they are.
            get { var result = GetNativeInstancePtr()->CutParams.GetCannedTxtCoolant(); GC.KeepAlive(this); return result; }
            set { GetNativeInstancePtr()->CutParams.SetCannedTxtCoolant(value); GC.KeepAlive(this); }
        }

        public unsafe ILToolCutParams.MaterialValues Material
        {
            // Material crosses as an int. Neither cast validates against MaterialValues, so
            // out-of-range numbers pass through silently in both directions.
            get { var result = (ILToolCutParams.MaterialValues)GetNativeInstancePtr()->CutParams.GetMaterial(); GC.KeepAlive(this); return result; }
            set { GetNativeInstancePtr()->CutParams.SetMaterial((int)value); GC.KeepAlive(this); }
        }

        /// <summary>
        /// The property uses the native feed-rate call without a unit flag. The overloads below let
        /// the caller say metric or not.
        /// </summary>
        public unsafe double FeedRate
        {
            get { var result = GetNativeInstancePtr()->CutParams.GetFeedRate(); GC.KeepAlive(this); return result; }
            set { GetNativeInstancePtr()->CutParams.SetFeedRate(value); GC.KeepAlive(this); }
        }

        /// <summary>
        /// The bool is forwarded unchanged, and the native GetFeedRate decides what units the
        /// returned double is in.
        /// </summary>
        public unsafe double GetFeedRate([MarshalAs(UnmanagedType.U1)] bool getValueInMetric)
        {
            var result = GetNativeInstancePtr()->CutParams.GetFeedRate(getValueInMetric);
            GC.KeepAlive(this);
            return result;
        }

        public unsafe void SetFeedRate(double value, [MarshalAs(UnmanagedType.U1)] bool valueIsMetric)
        {
            GetNativeInstancePtr()->CutParams.SetFeedRate(value, valueIsMetric);
            GC.KeepAlive(this);
        }

        public unsafe ILToolCutParams.FeedRateUnitValues FeedRateUnits
        {
            // FeedRateUnits is an int natively. Changing it here does not touch the stored
            // FeedRate in this code.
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
            // Plunge units are held apart from feed units through their own native calls, though
            // both use FeedRateUnitValues.
            get { var result = (ILToolCutParams.FeedRateUnitValues)GetNativeInstancePtr()->CutParams.GetPlungeRateUnits(); GC.KeepAlive(this); return result; }
            set { GetNativeInstancePtr()->CutParams.SetPlungeRateUnits((int)value); GC.KeepAlive(this); }
        }

        public unsafe int SpindleSpeed
        {
            // SpindleSpeed is an int passed straight through. Its units are the separate
            // SpindleSpeedUnits setting.
            get { var result = GetNativeInstancePtr()->CutParams.GetSpindleSpeed(); GC.KeepAlive(this); return result; }
            set { GetNativeInstancePtr()->CutParams.SetSpindleSpeed(value); GC.KeepAlive(this); }
        }

        public unsafe ILToolCutParams.SpindleSpeedUnitValues SpindleSpeedUnits
        {
            get { var result = (ILToolCutParams.SpindleSpeedUnitValues)GetNativeInstancePtr()->CutParams.GetSpindleSpeedUnits(); GC.KeepAlive(this); return result; }
            set { GetNativeInstancePtr()->CutParams.SetSpindleSpeedUnits((int)value); GC.KeepAlive(this); }
        }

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
        /// FirstDepthOfCut and LastDepthOfCut are thread-specific and go straight to the native
        /// instance. This code keeps no relation between them, so any rule such as one being larger
        /// than the other rests on the native side.
        /// </summary>
        public unsafe double FirstDepthOfCut
        {
            get { var result = GetNativeInstancePtr()->GetFirstDepthOfCut(); GC.KeepAlive(this); return result; }
            set { GetNativeInstancePtr()->SetFirstDepthOfCut(value); GC.KeepAlive(this); }
        }

        public unsafe double GetFirstDepthOfCut([MarshalAs(UnmanagedType.U1)] bool getValueInMetric)
        {
            var result = GetNativeInstancePtr()->GetFirstDepthOfCut(getValueInMetric);
            GC.KeepAlive(this);
            return result;
        }

        /// <summary>
        /// valueIsMetric is only forwarded, and no conversion happens in this method.
        /// </summary>
        public unsafe void SetFirstDepthOfCut(double value, [MarshalAs(UnmanagedType.U1)] bool valueIsMetric)
        {
            GetNativeInstancePtr()->SetFirstDepthOfCut(value, valueIsMetric);
            GC.KeepAlive(this);
        }

        public unsafe double LastDepthOfCut
        {
            get { var result = GetNativeInstancePtr()->GetLastDepthOfCut(); GC.KeepAlive(this); return result; }
            set { GetNativeInstancePtr()->SetLastDepthOfCut(value); GC.KeepAlive(this); }
        }

        public unsafe double GetLastDepthOfCut([MarshalAs(UnmanagedType.U1)] bool getValueInMetric)
        {
            var result = GetNativeInstancePtr()->GetLastDepthOfCut(getValueInMetric);
            GC.KeepAlive(this);
            return result;
        }

        public unsafe void SetLastDepthOfCut(double value, [MarshalAs(UnmanagedType.U1)] bool valueIsMetric)
        {
            GetNativeInstancePtr()->SetLastDepthOfCut(value, valueIsMetric);
            GC.KeepAlive(this);
        }

        /// <summary>
        /// FinishPassAllowance follows the same three-member shape: a property plus metric-aware
        /// Get and Set.
        /// </summary>
        public unsafe double FinishPassAllowance
        {
            get { var result = GetNativeInstancePtr()->GetFinishPassAllowance(); GC.KeepAlive(this); return result; }
            set { GetNativeInstancePtr()->SetFinishPassAllowance(value); GC.KeepAlive(this); }
        }

        public unsafe double GetFinishPassAllowance([MarshalAs(UnmanagedType.U1)] bool getValueInMetric)
        {
            var result = GetNativeInstancePtr()->GetFinishPassAllowance(getValueInMetric);
            GC.KeepAlive(this);
            return result;
        }

        public unsafe void SetFinishPassAllowance(double value, [MarshalAs(UnmanagedType.U1)] bool valueIsMetric)
        {
            GetNativeInstancePtr()->SetFinishPassAllowance(value, valueIsMetric);
            GC.KeepAlive(this);
        }

        /// <summary>
        /// PullOff reads and writes one native value. The property and the metric overloads reach
        /// different native signatures of GetPullOff and SetPullOff.
        /// </summary>
        public unsafe double PullOff
        {
            get { var result = GetNativeInstancePtr()->GetPullOff(); GC.KeepAlive(this); return result; }
            set { GetNativeInstancePtr()->SetPullOff(value); GC.KeepAlive(this); }
        }

        public unsafe double GetPullOff([MarshalAs(UnmanagedType.U1)] bool getValueInMetric)
        {
            var result = GetNativeInstancePtr()->GetPullOff(getValueInMetric);
            GC.KeepAlive(this);
            return result;
        }

        public unsafe void SetPullOff(double value, [MarshalAs(UnmanagedType.U1)] bool valueIsMetric)
        {
            GetNativeInstancePtr()->SetPullOff(value, valueIsMetric);
            GC.KeepAlive(this);
        }

        /// <summary>
        /// NumSpringCuts is a raw short count with no unit and no bounds check here. A negative
        /// value reaches the native setter unchanged.
        /// </summary>
        public unsafe short NumSpringCuts
        {
            get { var result = GetNativeInstancePtr()->GetNumSpringCuts(); GC.KeepAlive(this); return result; }
            set { GetNativeInstancePtr()->SetNumSpringCuts(value); GC.KeepAlive(this); }
        }

        /// <summary>
        /// MinThreadPitch and MaxThreadPitch are written independently. Nothing here keeps the
        /// minimum at or below the maximum, so setting them in either order is accepted by this
        /// code.
        /// </summary>
        public unsafe double MinThreadPitch
        {
            get { var result = GetNativeInstancePtr()->GetMinThreadPitch(); GC.KeepAlive(this); return result; }
            set { GetNativeInstancePtr()->SetMinThreadPitch(value); GC.KeepAlive(this); }
        }

        public unsafe double GetMinThreadPitch([MarshalAs(UnmanagedType.U1)] bool getValueInMetric)
        {
            var result = GetNativeInstancePtr()->GetMinThreadPitch(getValueInMetric);
            GC.KeepAlive(this);
            return result;
        }

        public unsafe void SetMinThreadPitch(double value, [MarshalAs(UnmanagedType.U1)] bool valueIsMetric)
        {
            GetNativeInstancePtr()->SetMinThreadPitch(value, valueIsMetric);
            GC.KeepAlive(this);
        }

        public unsafe double MaxThreadPitch
        {
            get { var result = GetNativeInstancePtr()->GetMaxThreadPitch(); GC.KeepAlive(this); return result; }
            set { GetNativeInstancePtr()->SetMaxThreadPitch(value); GC.KeepAlive(this); }
        }

        public unsafe double GetMaxThreadPitch([MarshalAs(UnmanagedType.U1)] bool getValueInMetric)
        {
            var result = GetNativeInstancePtr()->GetMaxThreadPitch(getValueInMetric);
            GC.KeepAlive(this);
            return result;
        }

        /// <summary>
        /// Like the other setters, the native write happens before KeepAlive, so the object stays
        /// reachable through the call.
        /// </summary>
        public unsafe void SetMaxThreadPitch(double value, [MarshalAs(UnmanagedType.U1)] bool valueIsMetric)
        {
            GetNativeInstancePtr()->SetMaxThreadPitch(value, valueIsMetric);
            GC.KeepAlive(this);
        }
    }
}
