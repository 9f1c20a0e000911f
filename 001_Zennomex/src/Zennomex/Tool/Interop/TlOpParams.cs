/*
 * Exposes a native operation-parameter object to managed code, and each property and Get/Set
 * method forwards to a matching cliwrap_TlOpParams_ function on m_pNativeInstance. The two
 * material adjusts, the spindle speed and the metric flag come back as addresses into native
 * memory and are copied out. The three rates (feed, retract, plunge) pass doubles by value, and
 * each has a plain property plus a Get/Set pair taking a unit flag. Every native call is followed
 * by GC.KeepAlive(this) so the wrapper stays reachable until that call returns.
 */
using System;
using System.Runtime.CompilerServices;

namespace Zennomex.Tool.Interop {
  public partial class TlOpParams : TlObject {
    public unsafe TlOpParams(TlObjectProxy* pProxy) : base(pProxy) { }
    public unsafe double MaterialSFMAdjust {
      get {
        double returned;
        // The native getter returns an address, and Unsafe.Read copies the double found there, so
        // the result is a snapshot that does not follow later native changes.
        returned=Unsafe.Read<System.Double>(cliwrap_TlOpParams_get_MaterialSFMAdjust(m_pNativeInstance));
        GC.KeepAlive(this);
        return returned;
      }
    }

    public unsafe double MaterialFPTAdjust {
      get {
        double returned;
        returned=Unsafe.Read<System.Double>(cliwrap_TlOpParams_get_MaterialFPTAdjust(m_pNativeInstance));
        GC.KeepAlive(this);
        return returned;
      }
    }

    public unsafe System.Int32 SpindleSpeed {
      get {
        // Read the same way, as a 32-bit integer at the returned address.
        int returned=Unsafe.Read<System.Int32>(cliwrap_TlOpParams_get_SpindleSpeed(m_pNativeInstance));
        GC.KeepAlive(this);
        return returned;
      }
    }

    public unsafe System.Boolean IsMetric {
      [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
      get {
        Boolean returned;
        // Any non-zero value at the returned address reads as true, so 1 and 255 both give true.
        returned=*cliwrap_TlOpParams_get_IsMetric(m_pNativeInstance) != 0;
        GC.KeepAlive(this);
        return returned;
      }
    }
    public unsafe double FeedRate {
      get {
        double returned;
        // Unlike the values above, this native getter returns the double itself, so no pointer
        // read is involved.
        returned=cliwrap_TlOpParams_get_FeedRate(m_pNativeInstance);
        GC.KeepAlive(this);
        return returned;
      }
      set {
        cliwrap_TlOpParams_set_FeedRate(m_pNativeInstance,value);
        GC.KeepAlive(this);
      }
    }

    public unsafe double GetFeedRate(
      [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] Boolean getValueInMetric) {
      double returned;
      // The flag is forwarded unchanged, and choosing the unit of the result is left to native
      // code.
      returned=cliwrap_TlOpParams_GetFeedRate(m_pNativeInstance, getValueInMetric);
      GC.KeepAlive(this);
      return returned;
    }

    public unsafe void SetFeedRate(System.Double value,
      [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] Boolean valueIsMetric) {
      // valueIsMetric describes the unit of value and is forwarded unchanged along with it.
      cliwrap_TlOpParams_SetFeedRate(m_pNativeInstance,value,valueIsMetric);
      GC.KeepAlive(this);
    }

    /// <summary>
    /// Same shape as FeedRate: a unit-free property plus a flag-taking Get/Set pair, each calling
    /// its own native entry point.
    /// </summary>
    public unsafe double RetractRate {
      get {
        double returned;
        returned=cliwrap_TlOpParams_get_RetractRate(m_pNativeInstance);
        GC.KeepAlive(this);
        return returned;
      }
      set {
        cliwrap_TlOpParams_set_RetractRate(m_pNativeInstance,value);
        GC.KeepAlive(this);
      }
    }

    public unsafe double GetRetractRate(
      [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] Boolean getValueInMetric) {
      double returned;
      returned=cliwrap_TlOpParams_GetRetractRate(m_pNativeInstance, getValueInMetric);
      GC.KeepAlive(this);
      return returned;
    }

    public unsafe void SetRetractRate(System.Double value,
      [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] Boolean valueIsMetric) {
      cliwrap_TlOpParams_SetRetractRate(m_pNativeInstance,value,valueIsMetric);
      GC.KeepAlive(this);
    }

    public unsafe double PlungeRate {
      get {
        double returned;
        returned=cliwrap_TlOpParams_get_PlungeRate(m_pNativeInstance);
        GC.KeepAlive(this);
        return returned;
      }
      set {
        cliwrap_TlOpParams_set_PlungeRate(m_pNativeInstance,value);
        GC.KeepAlive(this);
      }
    }

    public unsafe double GetPlungeRate(
      [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] Boolean getValueInMetric) {
      double returned;
      returned=cliwrap_TlOpParams_GetPlungeRate(m_pNativeInstance, getValueInMetric);
      GC.KeepAlive(this);
      return returned;
    }

    public unsafe void SetPlungeRate(System.Double value,
      [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] Boolean valueIsMetric) {
      cliwrap_TlOpParams_SetPlungeRate(m_pNativeInstance,value,valueIsMetric);
      GC.KeepAlive(this);
    }

    #region helper functions
    /// <summary>
    /// Returns true if a coolant is set
    /// </summary>
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    public bool HasCoolant() {
      // Returns false only when Coolant is null, and any non-null value counts as set.
      return (null == Coolant) ? false : true;
    }

    #endregion helper functions

  }
}
