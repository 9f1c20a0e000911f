using System;
using System.Runtime.InteropServices;

namespace Zennomex.Tool.Interop
{
    internal partial class ILToolGrooveCutParamsAdapter
    {
        public unsafe short PreXCoolant
        {
            get { var result = GetNativeInstancePtr()->GetPreXCoolant(); GC.KeepAlive(this); return result; }
            set { GetNativeInstancePtr()->SetPreXCoolant(value); GC.KeepAlive(this); }
        }

        public unsafe short[] CannedTxtCoolant
        {
            get { var result = GetNativeInstancePtr()->GetCannedTxtCoolant(); GC.KeepAlive(this); return result; }
            set { GetNativeInstancePtr()->SetCannedTxtCoolant(value); GC.KeepAlive(this); }
        }

        public unsafe ILToolCutParams.MaterialValues Material
        {
            get { var result = (ILToolCutParams.MaterialValues)GetNativeInstancePtr()->GetMaterial(); GC.KeepAlive(this); return result; }
            set { GetNativeInstancePtr()->SetMaterial((int)value); GC.KeepAlive(this); }
        }

        public unsafe double FeedRate
        {
            get { var result = GetNativeInstancePtr()->GetFeedRate(); GC.KeepAlive(this); return result; }
            set { GetNativeInstancePtr()->SetFeedRate(value); GC.KeepAlive(this); }
        }

        public unsafe double GetFeedRate([MarshalAs(UnmanagedType.U1)] bool getValueInMetric)
        {
            var result = GetNativeInstancePtr()->GetFeedRate(getValueInMetric);
            GC.KeepAlive(this);
            return result;
        }

        public unsafe void SetFeedRate(double value, [MarshalAs(UnmanagedType.U1)] bool valueIsMetric)
        {
            GetNativeInstancePtr()->SetFeedRate(value, valueIsMetric);
            GC.KeepAlive(this);
        }

        public unsafe ILToolCutParams.FeedRateUnitValues FeedRateUnits
        {
            get { var result = (ILToolCutParams.FeedRateUnitValues)GetNativeInstancePtr()->GetFeedRateUnits(); GC.KeepAlive(this); return result; }
            set { GetNativeInstancePtr()->SetFeedRateUnits((int)value); GC.KeepAlive(this); }
        }

        public unsafe double PlungeRate
        {
            get { var result = GetNativeInstancePtr()->GetPlungeRate(); GC.KeepAlive(this); return result; }
            set { GetNativeInstancePtr()->SetPlungeRate(value); GC.KeepAlive(this); }
        }

        public unsafe double GetPlungeRate([MarshalAs(UnmanagedType.U1)] bool getValueInMetric)
        {
            var result = GetNativeInstancePtr()->GetPlungeRate(getValueInMetric);
            GC.KeepAlive(this);
            return result;
        }

        public unsafe void SetPlungeRate(double value, [MarshalAs(UnmanagedType.U1)] bool valueIsMetric)
        {
            GetNativeInstancePtr()->SetPlungeRate(value, valueIsMetric);
            GC.KeepAlive(this);
        }

        public unsafe ILToolCutParams.FeedRateUnitValues PlungeRateUnits
        {
            get { var result = (ILToolCutParams.FeedRateUnitValues)GetNativeInstancePtr()->GetPlungeRateUnits(); GC.KeepAlive(this); return result; }
            set { GetNativeInstancePtr()->SetPlungeRateUnits((int)value); GC.KeepAlive(this); }
        }

        public unsafe int SpindleSpeed
        {
            get { var result = GetNativeInstancePtr()->GetSpindleSpeed(); GC.KeepAlive(this); return result; }
            set { GetNativeInstancePtr()->SetSpindleSpeed(value); GC.KeepAlive(this); }
        }

        public unsafe ILToolCutParams.SpindleSpeedUnitValues SpindleSpeedUnits
        {
            get { var result = (ILToolCutParams.SpindleSpeedUnitValues)GetNativeInstancePtr()->GetSpindleSpeedUnits(); GC.KeepAlive(this); return result; }
            set { GetNativeInstancePtr()->SetSpindleSpeedUnits((int)value); GC.KeepAlive(this); }
        }

        public unsafe double FeedPerRevPercentage
        {
            get { var result = GetNativeInstancePtr()->GetFeedPerRevPercentage(); GC.KeepAlive(this); return result; }
            set { GetNativeInstancePtr()->SetFeedPerRevPercentage(value); GC.KeepAlive(this); }
        }

        public unsafe double CuttingSpeedPercentage
        {
            get { var result = GetNativeInstancePtr()->GetCuttingSpeedPercentage(); GC.KeepAlive(this); return result; }
            set { GetNativeInstancePtr()->SetCuttingSpeedPercentage(value); GC.KeepAlive(this); }
        }

        public unsafe double StockClearance
        {
            get { var result = GetNativeInstancePtr()->GetStockClearance(); GC.KeepAlive(this); return result; }
            set { GetNativeInstancePtr()->SetStockClearance(value); GC.KeepAlive(this); }
        }

        public unsafe double GetStockClearance([MarshalAs(UnmanagedType.U1)] bool getValueInMetric)
        {
            var result = GetNativeInstancePtr()->GetStockClearance(getValueInMetric);
            GC.KeepAlive(this);
            return result;
        }

        public unsafe void SetStockClearance(double value, [MarshalAs(UnmanagedType.U1)] bool valueIsMetric)
        {
            GetNativeInstancePtr()->SetStockClearance(value, valueIsMetric);
            GC.KeepAlive(this);
        }

        public unsafe double BackoffPercent
        {
            get { var result = GetNativeInstancePtr()->GetBackoffPercent(); GC.KeepAlive(this); return result; }
            set { GetNativeInstancePtr()->SetBackoffPercent(value); GC.KeepAlive(this); }
        }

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
    }
}
