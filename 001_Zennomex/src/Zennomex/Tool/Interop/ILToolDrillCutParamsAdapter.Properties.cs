/*
 * Exposes the drilling tool's cutting settings as .NET properties and methods backed by a native
 * structure, reached through the raw pointer that GetNativeInstancePtr returns. The general
 * settings (coolant, material, feed, plunge, spindle and the two percentages) go through that
 * structure's CutParams member, the same path the groove, thread and turn/bore adapters use. The
 * peck, clearance, retract, dwell and cycle values are read and written on the native drill
 * instance itself. Each accessor makes one native call and then calls GC.KeepAlive(this). The
 * overloads with a bool let the caller say whether a length or rate is metric.
 */
using System;
using System.Runtime.InteropServices;

namespace Zennomex.Tool.Interop
{
    internal partial class ILToolDrillCutParamsAdapter
    {
        /// <summary>
        /// PreXCoolant is passed through as a raw short in both directions, with no range check or
        /// mapping here, so the native side alone decides what the number means.
        /// </summary>
        public unsafe short PreXCoolant
        {
            // The result is held in a local so GC.KeepAlive runs after the native call returns and
            // before the value leaves the getter. Without it, this object could become unreachable
            // as soon as GetNativeInstancePtr returned, while the native call was still using the
            // pointer.
            get { var result = GetNativeInstancePtr()->CutParams.GetPreXCoolant(); GC.KeepAlive(this); return result; }
            // Setters keep the same order: write through the pointer first, then KeepAlive, so the
            // object stays reachable for the whole native write.
            set { GetNativeInstancePtr()->CutParams.SetPreXCoolant(value); GC.KeepAlive(this); }
        }

        /// <summary>
        /// The array goes to and from the native CutParams unchanged here. Whether it shares
        /// storage with native data depends on GetCannedTxtCoolant and SetCannedTxtCoolant, so
        /// assign a whole array through this setter to change the stored values.
        /// </summary>
        public unsafe short[] CannedTxtCoolant
        {
            get { var result = GetNativeInstancePtr()->CutParams.GetCannedTxtCoolant(); GC.KeepAlive(this); return result; }
            set { GetNativeInstancePtr()->CutParams.SetCannedTxtCoolant(value); GC.KeepAlive(this); }
        }

        /// <summary>
        /// Material is stored natively as an int. The casts in both directions do not check the
        /// number against the MaterialValues members, so an unlisted value reads back as an
        /// undefined enum value instead of failing.
        /// </summary>
        public unsafe ILToolCutParams.MaterialValues Material
        {
            get { var result = (ILToolCutParams.MaterialValues)GetNativeInstancePtr()->CutParams.GetMaterial(); GC.KeepAlive(this); return result; }
            set { GetNativeInstancePtr()->CutParams.SetMaterial((int)value); GC.KeepAlive(this); }
        }

        /// <summary>
        /// The property form calls the native feed-rate accessors with no unit flag, leaving the
        /// units to the native side. Use GetFeedRate or SetFeedRate below to state metric or not
        /// explicitly.
        /// </summary>
        public unsafe double FeedRate
        {
            get { var result = GetNativeInstancePtr()->CutParams.GetFeedRate(); GC.KeepAlive(this); return result; }
            set { GetNativeInstancePtr()->CutParams.SetFeedRate(value); GC.KeepAlive(this); }
        }

        /// <summary>
        /// getValueInMetric is forwarded unchanged to the native overload, which chooses the units
        /// of the returned number. The U1 attribute describes the bool as a one-byte value for
        /// marshaling.
        /// </summary>
        public unsafe double GetFeedRate([MarshalAs(UnmanagedType.U1)] bool getValueInMetric)
        {
            var result = GetNativeInstancePtr()->CutParams.GetFeedRate(getValueInMetric);
            GC.KeepAlive(this);
            return result;
        }

        /// <summary>
        /// No conversion happens in this method. Any unit handling implied by valueIsMetric rests
        /// on the native SetFeedRate.
        /// </summary>
        public unsafe void SetFeedRate(double value, [MarshalAs(UnmanagedType.U1)] bool valueIsMetric)
        {
            GetNativeInstancePtr()->CutParams.SetFeedRate(value, valueIsMetric);
            GC.KeepAlive(this);
        }

        public unsafe ILToolCutParams.FeedRateUnitValues FeedRateUnits
        {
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

        /// <summary>
        /// Plunge units reuse the FeedRateUnitValues enum but go through their own native calls,
        /// GetPlungeRateUnits and SetPlungeRateUnits.
        /// </summary>
        public unsafe ILToolCutParams.FeedRateUnitValues PlungeRateUnits
        {
            get { var result = (ILToolCutParams.FeedRateUnitValues)GetNativeInstancePtr()->CutParams.GetPlungeRateUnits(); GC.KeepAlive(this); return result; }
            set { GetNativeInstancePtr()->CutParams.SetPlungeRateUnits((int)value); GC.KeepAlive(this); }
        }

        /// <summary>
        /// SpindleSpeed is an int passed straight through. SpindleSpeedUnits is a separate setting
        /// and is not consulted here.
        /// </summary>
        public unsafe int SpindleSpeed
        {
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
        /// From Peck1 on, the calls go to the native drill instance directly instead of its
        /// CutParams member. Each one still follows the call-then-KeepAlive order.
        /// </summary>
        public unsafe double Peck1
        {
            get { var result = GetNativeInstancePtr()->GetPeck1(); GC.KeepAlive(this); return result; }
            set { GetNativeInstancePtr()->SetPeck1(value); GC.KeepAlive(this); }
        }

        public unsafe double GetPeck1([MarshalAs(UnmanagedType.U1)] bool getValueInMetric)
        {
            var result = GetNativeInstancePtr()->GetPeck1(getValueInMetric);
            GC.KeepAlive(this);
            return result;
        }

        public unsafe void SetPeck1(double value, [MarshalAs(UnmanagedType.U1)] bool valueIsMetric)
        {
            GetNativeInstancePtr()->SetPeck1(value, valueIsMetric);
            GC.KeepAlive(this);
        }

        public unsafe double Peck2
        {
            get { var result = GetNativeInstancePtr()->GetPeck2(); GC.KeepAlive(this); return result; }
            set { GetNativeInstancePtr()->SetPeck2(value); GC.KeepAlive(this); }
        }

        public unsafe double GetPeck2([MarshalAs(UnmanagedType.U1)] bool getValueInMetric)
        {
            var result = GetNativeInstancePtr()->GetPeck2(getValueInMetric);
            GC.KeepAlive(this);
            return result;
        }

        public unsafe void SetPeck2(double value, [MarshalAs(UnmanagedType.U1)] bool valueIsMetric)
        {
            GetNativeInstancePtr()->SetPeck2(value, valueIsMetric);
            GC.KeepAlive(this);
        }

        /// <summary>
        /// PeckClearance, like Peck1, Peck2 and Retract, has a property without a unit flag and a
        /// Get/Set pair that takes one.
        /// </summary>
        public unsafe double PeckClearance
        {
            get { var result = GetNativeInstancePtr()->GetPeckClearance(); GC.KeepAlive(this); return result; }
            set { GetNativeInstancePtr()->SetPeckClearance(value); GC.KeepAlive(this); }
        }

        public unsafe double GetPeckClearance([MarshalAs(UnmanagedType.U1)] bool getValueInMetric)
        {
            var result = GetNativeInstancePtr()->GetPeckClearance(getValueInMetric);
            GC.KeepAlive(this);
            return result;
        }

        public unsafe void SetPeckClearance(double value, [MarshalAs(UnmanagedType.U1)] bool valueIsMetric)
        {
            GetNativeInstancePtr()->SetPeckClearance(value, valueIsMetric);
            GC.KeepAlive(this);
        }

        public unsafe double Retract
        {
            get { var result = GetNativeInstancePtr()->GetRetract(); GC.KeepAlive(this); return result; }
            set { GetNativeInstancePtr()->SetRetract(value); GC.KeepAlive(this); }
        }

        public unsafe double GetRetract([MarshalAs(UnmanagedType.U1)] bool getValueInMetric)
        {
            var result = GetNativeInstancePtr()->GetRetract(getValueInMetric);
            GC.KeepAlive(this);
            return result;
        }

        public unsafe void SetRetract(double value, [MarshalAs(UnmanagedType.U1)] bool valueIsMetric)
        {
            GetNativeInstancePtr()->SetRetract(value, valueIsMetric);
            GC.KeepAlive(this);
        }

        /// <summary>
        /// Dwell has only the property form, with no metric overload.
        /// </summary>
        public unsafe double Dwell
        {
            get { var result = GetNativeInstancePtr()->GetDwell(); GC.KeepAlive(this); return result; }
            set { GetNativeInstancePtr()->SetDwell(value); GC.KeepAlive(this); }
        }

        /// <summary>
        /// Cycle is a raw byte forwarded unchanged, with no enum or validation applied here.
        /// </summary>
        public unsafe byte Cycle
        {
            get { var result = GetNativeInstancePtr()->GetCycle(); GC.KeepAlive(this); return result; }
            set { GetNativeInstancePtr()->SetCycle(value); GC.KeepAlive(this); }
        }
    }
}
