/*
 * Connects TlOpParams to its native operation parameters. The feed, plunge and retract rates come
 * through TlUnits-backed Get/Set helpers and through raw get_/set_ helpers. IsMetric, the material
 * adjustments and SpindleSpeed are handed out as pointers into the native object.
 */
namespace Zennomex.Tool.Interop {
  // The native half of TlOpParams: reads and writes the fields of the object the proxy holds.
  public partial class TlOpParams {
    /// <summary>
    /// Casts the proxy's object to the native parameters; every helper below relies on the proxy
    /// holding that type.
    /// </summary>
    private static unsafe Zennomex.Tool.TlOpParams* Native(TlObjectProxy* p) => (Zennomex.Tool.TlOpParams*)p->m_pObject;

    /// <summary>
    /// Passes FeedRate, the native object and the wanted unit to TlUnits.Get. The plunge and
    /// retract helpers follow the same pattern.
    /// </summary>
    private static unsafe double cliwrap_TlOpParams_GetFeedRate(TlObjectProxy* p, bool getValueInMetric) => TlUnits.Get(Native(p)->FeedRate, Native(p), getValueInMetric);
    private static unsafe double cliwrap_TlOpParams_GetPlungeRate(TlObjectProxy* p, bool getValueInMetric) => TlUnits.Get(Native(p)->PlungeRate, Native(p), getValueInMetric);
    private static unsafe double cliwrap_TlOpParams_GetRetractRate(TlObjectProxy* p, bool getValueInMetric) => TlUnits.Get(Native(p)->RetractRate, Native(p), getValueInMetric);
    private static unsafe void cliwrap_TlOpParams_SetFeedRate(TlObjectProxy* p, double value, bool valueIsMetric) => Native(p)->FeedRate = TlUnits.Set(value, Native(p), valueIsMetric);
    private static unsafe void cliwrap_TlOpParams_SetPlungeRate(TlObjectProxy* p, double value, bool valueIsMetric) => Native(p)->PlungeRate = TlUnits.Set(value, Native(p), valueIsMetric);
    private static unsafe void cliwrap_TlOpParams_SetRetractRate(TlObjectProxy* p, double value, bool valueIsMetric) => Native(p)->RetractRate = TlUnits.Set(value, Native(p), valueIsMetric);
    private static unsafe double cliwrap_TlOpParams_get_FeedRate(TlObjectProxy* p) => Native(p)->FeedRate;
    /// <summary>
    /// IsMetric lives in the embedded Object member of the native struct, not on TlOpParams itself,
    /// so the pointer reaches through that member.
    /// </summary>
    private static unsafe byte* cliwrap_TlOpParams_get_IsMetric(TlObjectProxy* p) => &Native(p)->Object.IsMetric;
    private static unsafe double* cliwrap_TlOpParams_get_MaterialFPTAdjust(TlObjectProxy* p) => &Native(p)->MaterialFPTAdjust;
    private static unsafe double* cliwrap_TlOpParams_get_MaterialSFMAdjust(TlObjectProxy* p) => &Native(p)->MaterialSFMAdjust;
    private static unsafe double cliwrap_TlOpParams_get_PlungeRate(TlObjectProxy* p) => Native(p)->PlungeRate;
    private static unsafe double cliwrap_TlOpParams_get_RetractRate(TlObjectProxy* p) => Native(p)->RetractRate;
    /// <summary>
    /// SpindleSpeed is an int, and like the other pointer getters here it has no set_ helper;
    /// callers write through the pointer.
    /// </summary>
    private static unsafe int* cliwrap_TlOpParams_get_SpindleSpeed(TlObjectProxy* p) => &Native(p)->SpindleSpeed;
    /// <summary>
    /// Writes the raw number, bypassing both TlUnits and the IsMetric flag.
    /// </summary>
    private static unsafe void cliwrap_TlOpParams_set_FeedRate(TlObjectProxy* p, double value) => Native(p)->FeedRate = value;
    private static unsafe void cliwrap_TlOpParams_set_PlungeRate(TlObjectProxy* p, double value) => Native(p)->PlungeRate = value;
    private static unsafe void cliwrap_TlOpParams_set_RetractRate(TlObjectProxy* p, double value) => Native(p)->RetractRate = value;
  }
}
