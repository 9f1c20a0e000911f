using System;
using System.Linq;
using System.Runtime.CompilerServices;

namespace Zennomex.Tool.Interop {
  /// <summary>
  /// The object that has all data relating to the holder type
  /// </summary>
  public partial class TlHolderLathe : TlAssemblyItem {
    /// <summary>
    /// Wraps a native proxy; every accessor below reads through m_pNativeInstance, so the proxy
    /// must outlive this object.
    /// </summary>
    public unsafe TlHolderLathe(TlObjectProxy* pProxy) : base(pProxy) { }

    public unsafe LHolderToolTypes Type {
      get {
        // The native getter returns a pointer to the enum; it is read as an int and mapped to the
        // managed enum, so both enums must keep matching values.
        var returned = TypeAdaptor.Adapt((global::Zennomex.Tool.LHolderToolTypes)(*(int*)cliwrap_TlHolderLathe_get_Type(m_pNativeInstance)));
        GC.KeepAlive(this);
        return returned;
      }
    }

    /// <summary>
    /// ANSI (e.g. ISO 1832) shape Code. If not standard regardless "CUSTOM" or "PARAMETRIC", '0' will be returned.
    /// </summary>
    public unsafe char AnsiShapeCode {
      // The code is a 16-bit native char, read as ushort and then adapted.
      [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U2)]
      get {
        char returned;
        returned=TypeAdaptor.Adapt((char)(*cliwrap_TlHolderLathe_get_AnsiShapeCode(m_pNativeInstance)));
        GC.KeepAlive(this);
        return returned;
      }
    }

    /// <summary>
    /// Holder length in inch or mm
    /// </summary>
    public unsafe double Length {
      get {
        double returned;
        // This property reads the stored value in whatever unit the native object uses; use
        // GetLength to ask for a specific unit.
        returned=cliwrap_TlHolderLathe_get_Length(m_pNativeInstance);
        GC.KeepAlive(this);
        return returned;
      }
      set {
        // Writes the raw value without conversion; use SetLength when the unit of the value is
        // known.
        cliwrap_TlHolderLathe_set_Length(m_pNativeInstance,value);
        GC.KeepAlive(this);
      }
    }

    /// <summary>
    /// Holder length in inch or mm
    /// </summary>
    public unsafe double GetLength(
      [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] Boolean getValueInMetric) {
      double returned;
      // The flag picks the unit of the result: true for mm, false for inch.
      returned=cliwrap_TlHolderLathe_GetLength(m_pNativeInstance, getValueInMetric);
      GC.KeepAlive(this);
      return returned;
    }

    /// <summary>
    /// Writes Length in inch or mm
    /// </summary>
    public unsafe void SetLength(System.Double value,
      [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] Boolean valueIsMetric) {
      // The flag states the unit of the value passed in: true for mm, false for inch.
      cliwrap_TlHolderLathe_SetLength(m_pNativeInstance,value,valueIsMetric);
      GC.KeepAlive(this);
    }

    /// <summary>
    /// Holder width in inch or mm
    /// </summary>
    public unsafe double Width {
      get {
        double returned;
        // Reads the stored value in the native object's own unit; use GetWidth for a chosen unit.
        returned=cliwrap_TlHolderLathe_get_Width(m_pNativeInstance);
        GC.KeepAlive(this);
        return returned;
      }
      set {
        // Writes the raw value without conversion; use SetWidth when the unit is known.
        cliwrap_TlHolderLathe_set_Width(m_pNativeInstance,value);
        GC.KeepAlive(this);
      }
    }

    /// <summary>
    /// Holder width in inch or mm
    /// </summary>
    public unsafe double GetWidth(
      [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] Boolean getValueInMetric) {
      double returned;
      // The flag picks the unit of the result: true for mm, false for inch.
      returned=cliwrap_TlHolderLathe_GetWidth(m_pNativeInstance, getValueInMetric);
      GC.KeepAlive(this);
      return returned;
    }

    /// <summary>
    /// Writes Width in inch or mm
    /// </summary>
    public unsafe void SetWidth(System.Double value,
      [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] Boolean valueIsMetric) {
      // The flag states the unit of the value passed in: true for mm, false for inch.
      cliwrap_TlHolderLathe_SetWidth(m_pNativeInstance,value,valueIsMetric);
      GC.KeepAlive(this);
    }

    /// <summary>
    /// Shank width in inch or mm
    /// </summary>
    public unsafe double ShankWidth {
      get {
        double returned;
        // Reads the stored value in the native object's own unit; use GetShankWidth for a chosen
        // unit.
        returned=cliwrap_TlHolderLathe_get_ShankWidth(m_pNativeInstance);
        GC.KeepAlive(this);
        return returned;
      }
      set {
        // Writes the raw value without conversion; use SetShankWidth when the unit is known.
        cliwrap_TlHolderLathe_set_ShankWidth(m_pNativeInstance,value);
        GC.KeepAlive(this);
      }
    }

    /// <summary>
    /// Shank width in inch or mm
    /// </summary>
    public unsafe double GetShankWidth(
      [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] Boolean getValueInMetric) {
      double returned;
      // The flag picks the unit of the result: true for mm, false for inch.
      returned=cliwrap_TlHolderLathe_GetShankWidth(m_pNativeInstance, getValueInMetric);
      GC.KeepAlive(this);
      return returned;
    }

    /// <summary>
    /// Writes ShankWidth in inch or mm
    /// </summary>
    public unsafe void SetShankWidth(System.Double value,
      [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] Boolean valueIsMetric) {
      // The flag states the unit of the value passed in: true for mm, false for inch.
      cliwrap_TlHolderLathe_SetShankWidth(m_pNativeInstance,value,valueIsMetric);
      GC.KeepAlive(this);
    }

    /// <summary>
    /// Shank height in inch or mm
    /// </summary>
    public unsafe double ShankHeight {
      get {
        double returned;
        // Reads the stored value in the native object's own unit; use GetShankHeight for a chosen
        // unit.
        returned=cliwrap_TlHolderLathe_get_ShankHeight(m_pNativeInstance);
        GC.KeepAlive(this);
        return returned;
      }
      set {
        // Writes the raw value without conversion; use SetShankHeight when the unit is known.
        cliwrap_TlHolderLathe_set_ShankHeight(m_pNativeInstance,value);
        GC.KeepAlive(this);
      }
    }

    /// <summary>
    /// Shank height in inch or mm
    /// </summary>
    public unsafe double GetShankHeight(
      [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] Boolean getValueInMetric) {
      double returned;
      // The flag picks the unit of the result: true for mm, false for inch.
      returned=cliwrap_TlHolderLathe_GetShankHeight(m_pNativeInstance, getValueInMetric);
      GC.KeepAlive(this);
      return returned;
    }

    /// <summary>
    /// Writes ShankHeight in inch or mm
    /// </summary>
    public unsafe void SetShankHeight(System.Double value,
      [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] Boolean valueIsMetric) {
      // The flag states the unit of the value passed in: true for mm, false for inch.
      cliwrap_TlHolderLathe_SetShankHeight(m_pNativeInstance,value,valueIsMetric);
      GC.KeepAlive(this);
    }
    /// <summary>
    /// Head length in inch or mm
    /// </summary>
    public unsafe double HeadLength {
      get {
        double returned;
        // Reads the stored value in the native object's own unit; use GetHeadLength for a chosen
        // unit.
        returned=cliwrap_TlHolderLathe_get_HeadLength(m_pNativeInstance);
        GC.KeepAlive(this);
        return returned;
      }
      set {
        // Writes the raw value without conversion; use SetHeadLength when the unit is known.
        cliwrap_TlHolderLathe_set_HeadLength(m_pNativeInstance,value);
        GC.KeepAlive(this);
      }
    }

    /// <summary>
    /// Head length in inch or mm
    /// </summary>
    public unsafe double GetHeadLength(
      [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] Boolean getValueInMetric) {
      double returned;
      // The flag picks the unit of the result: true for mm, false for inch.
      returned=cliwrap_TlHolderLathe_GetHeadLength(m_pNativeInstance, getValueInMetric);
      GC.KeepAlive(this);
      return returned;
    }

    /// <summary>
    /// Writes HeadLength  in inch or mm
    /// </summary>
    public unsafe void SetHeadLength(System.Double value,
      [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] Boolean valueIsMetric) {
      // The flag states the unit of the value passed in: true for mm, false for inch.
      cliwrap_TlHolderLathe_SetHeadLength(m_pNativeInstance,value,valueIsMetric);
      GC.KeepAlive(this);
    }


    /// <summary>
    /// Head width in inch or mm
    /// </summary>
    public unsafe double HeadWidth {
      get {
        double returned;
        // Reads the stored value in the native object's own unit; use GetHeadWidth for a chosen
        // unit.
        returned=cliwrap_TlHolderLathe_get_HeadWidth(m_pNativeInstance);
        GC.KeepAlive(this);
        return returned;
      }
      set {
        // Writes the raw value without conversion; use SetHeadWidth when the unit is known.
        cliwrap_TlHolderLathe_set_HeadWidth(m_pNativeInstance,value);
        GC.KeepAlive(this);
      }
    }

    /// <summary>
    /// Head width in inch or mm
    /// </summary>
    public unsafe double GetHeadWidth(
      [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] Boolean getValueInMetric) {
      double returned;
      // The flag picks the unit of the result: true for mm, false for inch.
      returned=cliwrap_TlHolderLathe_GetHeadWidth(m_pNativeInstance, getValueInMetric);
      GC.KeepAlive(this);
      return returned;
    }

    /// <summary>
    /// Writes HeadWidth in inch or mm
    /// </summary>
    public unsafe void SetHeadWidth(System.Double value,
      [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] Boolean valueIsMetric) {
      // The flag states the unit of the value passed in: true for mm, false for inch.
      cliwrap_TlHolderLathe_SetHeadWidth(m_pNativeInstance,value,valueIsMetric);
      GC.KeepAlive(this);
    }

    /// <summary>
    /// Chamfer width in inch or mm
    /// </summary>
    public unsafe double ChamferWidth {
      get {
        double returned;
        // Reads the stored value in the native object's own unit; use GetChamferWidth for a chosen
        // unit.
        returned=cliwrap_TlHolderLathe_get_ChamferWidth(m_pNativeInstance);
        GC.KeepAlive(this);
        return returned;
      }
      set {
        // Writes the raw value without conversion; use SetChamferWidth when the unit is known.
        cliwrap_TlHolderLathe_set_ChamferWidth(m_pNativeInstance,value);
        GC.KeepAlive(this);
      }
    }

    /// <summary>
    /// Chamfer width in inch or mm
    /// </summary>
    public unsafe double GetChamferWidth(
      [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] Boolean getValueInMetric) {
      double returned;
      // The flag picks the unit of the result: true for mm, false for inch.
      returned=cliwrap_TlHolderLathe_GetChamferWidth(m_pNativeInstance, getValueInMetric);
      GC.KeepAlive(this);
      return returned;
    }

    /// <summary>
    /// Writes ChamferWidth in inch or mm
    /// </summary>
    public unsafe void SetChamferWidth(System.Double value,
      [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] Boolean valueIsMetric) {
      // The flag states the unit of the value passed in: true for mm, false for inch.
      cliwrap_TlHolderLathe_SetChamferWidth(m_pNativeInstance,value,valueIsMetric);
      GC.KeepAlive(this);
    }

    /// <summary>
    /// Chamfer height in inch or mm
    /// </summary>
    public unsafe double ChamferHeight {
      get {
        double returned;
        // Reads the stored value in the native object's own unit; use GetChamferHeight for a
        // chosen unit.
        returned=cliwrap_TlHolderLathe_get_ChamferHeight(m_pNativeInstance);
        GC.KeepAlive(this);
        return returned;
      }
      set {
        // Writes the raw value without conversion; use SetChamferHeight when the unit is known.
        cliwrap_TlHolderLathe_set_ChamferHeight(m_pNativeInstance,value);
        GC.KeepAlive(this);
      }
    }

    /// <summary>
    /// Chamfer height in inch or mm
    /// </summary>
    public unsafe double GetChamferHeight(
      [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] Boolean getValueInMetric) {
      double returned;
      // The flag picks the unit of the result: true for mm, false for inch.
      returned=cliwrap_TlHolderLathe_GetChamferHeight(m_pNativeInstance, getValueInMetric);
      GC.KeepAlive(this);
      return returned;
    }

    /// <summary>
    /// Writes ChamferHeight in inch or mm
    /// </summary>
    public unsafe void SetChamferHeight(System.Double value,
      [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] Boolean valueIsMetric) {
      // The flag states the unit of the value passed in: true for mm, false for inch.
      cliwrap_TlHolderLathe_SetChamferHeight(m_pNativeInstance,value,valueIsMetric);
      GC.KeepAlive(this);
    }

    /// <summary>
    /// End cutting edge angle in radians
    /// </summary>
    public unsafe double EndCuttingEdgeAngle {
      get {
        // The native getter returns a pointer to the double; Unsafe.Read copies it out, so the
        // value is not tied to the native object after this line. In radians, so 90 degrees reads
        // as about 1.5708.
        double returned=Unsafe.Read<System.Double>(cliwrap_TlHolderLathe_get_EndCuttingEdgeAngle(m_pNativeInstance));
        GC.KeepAlive(this);
        return returned;
      }
    }

    /// <summary>
    /// Side cutting edge angle in radians
    /// </summary>
    public unsafe double SideCuttingEdgeAngle {
      get {
        // Read-only, copied out of native memory; radians, so 45 degrees reads as about 0.7854.
        double returned=Unsafe.Read<System.Double>(cliwrap_TlHolderLathe_get_SideCuttingEdgeAngle(m_pNativeInstance));
        GC.KeepAlive(this);
        return returned;
      }
    }

    /// <summary>
    /// Round shank, true if round and false if cube shank
    /// </summary>
    public unsafe System.Boolean RoundShank {
      [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
      get {
        Boolean returned;
        // The native bool is one byte; any nonzero value counts as true.
        returned=*cliwrap_TlHolderLathe_get_RoundShank(m_pNativeInstance) != 0;
        GC.KeepAlive(this);
        return returned;
      }
    }

    /// <summary>
    /// true, if this is a left hand tool oriented in the negative x
    /// </summary>
    public unsafe System.Boolean LeftHandTool {
      [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
      get {
        Boolean returned;
        // The native bool is one byte; any nonzero value counts as true.
        returned=*cliwrap_TlHolderLathe_get_LeftHandTool(m_pNativeInstance) != 0;
        GC.KeepAlive(this);
        return returned;
      }
    }

    /// <summary>
    /// true, if the tool is mounted upwards to Z+ direction
    /// </summary>
    public unsafe System.Boolean VerticallyMountedTool {
      [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
      get {
        Boolean returned;
        // The native bool is one byte; any nonzero value counts as true.
        returned=*cliwrap_TlHolderLathe_get_VerticallyMountedTool(m_pNativeInstance) != 0;
        GC.KeepAlive(this);
        return returned;
      }
    }

    /// <summary>
    /// Indicates that no standardized geometry is used (e.g. no tool definition from ANSI B212.4 is used).
    /// </summary>
    public unsafe System.Boolean IsCustom {
      [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
      get {
        Boolean returned;
        // The native bool is one byte; any nonzero value counts as true.
        returned=*cliwrap_TlHolderLathe_get_IsCustom(m_pNativeInstance) != 0;
        GC.KeepAlive(this);
        return returned;
      }
    }
  }
}
