/*
 * Exposes a mill tool's length and diameter offset numbers and its home position to managed code
 * by forwarding each get and set to the native IMTool instance held by the base class. Each member
 * reads GetNativeInstancePtr afresh and then calls GC.KeepAlive, so the wrapper stays reachable
 * until the native call returns. The metric flags pass through as one-byte booleans.
 */
using System;
using System.Runtime.InteropServices;
using System.Windows;
using System.Windows.Media.Media3D;

namespace Zennomex.Tool.Interop
{
    internal partial class IMToolAdapter
    {
        public unsafe IMToolAdapter(Zennomex.Tool.IMTool* pNativeInstance) : base(pNativeInstance)
        {
        }

        public unsafe int LengthOffsetNumber
        {
            get { var result = GetNativeInstancePtr()->GetLengthOffsetNumber(); GC.KeepAlive(this); return result; }
            set { GetNativeInstancePtr()->SetLengthOffsetNumber(value); GC.KeepAlive(this); }
        }

        public unsafe int DiameterOffsetNumber
        {
            get { var result = GetNativeInstancePtr()->GetDiameterOffsetNumber(); GC.KeepAlive(this); return result; }
            set { GetNativeInstancePtr()->SetDiameterOffsetNumber(value); GC.KeepAlive(this); }
        }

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
    }
}
