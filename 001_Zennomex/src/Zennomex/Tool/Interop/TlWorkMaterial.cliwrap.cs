namespace Zennomex.Tool.Interop {
  // The native half of TlWorkMaterial: reads and writes the fields of the object the proxy holds.
  public partial class TlWorkMaterial {
    private static unsafe Zennomex.Tool.TlWorkMaterial* Native(TlObjectProxy* p) => (Zennomex.Tool.TlWorkMaterial*)p->m_pObject;

    private static unsafe double* cliwrap_TlWorkMaterial_get_Density(TlObjectProxy* p) => &Native(p)->Density;
    private static unsafe Zennomex.Tool.TlMaterialHardness* cliwrap_TlWorkMaterial_get_HardnessUnit(TlObjectProxy* p) => &Native(p)->HardnessUnit;
    private static unsafe double* cliwrap_TlWorkMaterial_get_HardnessValue(TlObjectProxy* p) => &Native(p)->HardnessValue;
    private static unsafe Zennomex.Tool.TlMaterialISOValue* cliwrap_TlWorkMaterial_get_ISOValue(TlObjectProxy* p) => &Native(p)->ISOValue;
  }
}
