/*
 * Reads work-material values from a native object. The ISO value and hardness unit are read as
 * 32-bit ints, cast to the native enums and mapped by TypeAdaptor.Adapt to managed enums. The
 * hardness value and density are copied out as doubles. All four properties are read-only.
 */
using System;
using System.Runtime.CompilerServices;

namespace Zennomex.Tool.Interop {
  public partial class TlWorkMaterial : TlMaterial {
    public unsafe TlWorkMaterial(TlObjectProxy* pProxy) : base(pProxy) { }

    public unsafe TlMaterialISOValue ISOValue {
      get {
        // Reads exactly four bytes through int* before the cast, so the native enum value must fit
        // that size to come through intact.
        var returned = TypeAdaptor.Adapt((global::Zennomex.Tool.TlMaterialISOValue)(*(int*)cliwrap_TlWorkMaterial_get_ISOValue(m_pNativeInstance)));
        GC.KeepAlive(this);
        return returned;
      }
    }
    public unsafe TlMaterialHardness HardnessUnit {
      get {
        var returned = TypeAdaptor.Adapt((global::Zennomex.Tool.TlMaterialHardness)(*(int*)cliwrap_TlWorkMaterial_get_HardnessUnit(m_pNativeInstance)));
        GC.KeepAlive(this);
        return returned;
      }
    }
    public unsafe System.Double HardnessValue {
      get {
        double returned=Unsafe.Read<System.Double>(cliwrap_TlWorkMaterial_get_HardnessValue(m_pNativeInstance));
        GC.KeepAlive(this);
        return returned;
      }
    }
    public unsafe System.Double Density {
      get {
        double returned=Unsafe.Read<System.Double>(cliwrap_TlWorkMaterial_get_Density(m_pNativeInstance));
        GC.KeepAlive(this);
        return returned;
      }
    }
  }
}
