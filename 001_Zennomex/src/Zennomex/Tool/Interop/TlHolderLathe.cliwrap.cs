/*
 * Connects the managed TlHolderLathe wrapper to its native holder. Each helper takes the proxy,
 * reaches the native object through Native, and reads or writes one field. Wrap picks the managed
 * subclass from the native Type field, and TlToolLathe.MainHolder calls it. Dimensions have two
 * kinds of accessor: Get/Set go through TlUnits with a unit flag, while get_/set_ touch the stored
 * number as is.
 */
namespace Zennomex.Tool.Interop {
  // The native half of TlHolderLathe: reads and writes the fields of the object the proxy holds.
  public partial class TlHolderLathe {
    /// <summary>
    /// Casts the proxy's m_pObject to the native holder. Every helper below goes through this cast,
    /// so each presumes the proxy wraps a lathe holder and not some other tool object.
    /// </summary>
    private static unsafe Zennomex.Tool.TlHolderLathe* Native(TlObjectProxy* p) => (Zennomex.Tool.TlHolderLathe*)p->m_pObject;

    /// <summary>A new wrapper of the holder class its Type names.</summary>
    internal static unsafe TlHolderLathe Wrap(TlObjectProxy* p) {
      // Reads Type through the pointer getter further down, so the subclass comes from the value
      // stored in the native object at the moment of wrapping.
      switch (*cliwrap_TlHolderLathe_get_Type(p)) {
        // Each case builds a fresh wrapper over the same proxy, so two reads of
        // TlToolLathe.MainHolder give two distinct managed objects.
        case Zennomex.Tool.LHolderToolTypes.GeneralTurning: return new TlHolderLatheTurning(p);
        case Zennomex.Tool.LHolderToolTypes.Threading: return new TlHolderLatheThreading(p);
        case Zennomex.Tool.LHolderToolTypes.Grooving: return new TlHolderLatheGrooving(p);
        case Zennomex.Tool.LHolderToolTypes.Boring: return new TlHolderLatheBoring(p);
        case Zennomex.Tool.LHolderToolTypes.Drilling: return new TlHolderLatheDrill(p);
        case Zennomex.Tool.LHolderToolTypes.LiveCenter: return new TlHolderLatheLiveCenter(p);
        // Any Type value without a case here gets the plain base class, so a caller that casts to
        // a subclass must also expect TlHolderLathe itself.
        default: return new TlHolderLathe(p);
      }
    }

    /// <summary>
    /// Hands the stored ChamferHeight, the native object and the caller's unit flag to TlUnits.Get,
    /// which works out the returned number; getValueInMetric names the unit the caller wants. The
    /// other Get helpers down to Width follow the same pattern for their own fields.
    /// </summary>
    private static unsafe double cliwrap_TlHolderLathe_GetChamferHeight(TlObjectProxy* p, bool getValueInMetric) => TlUnits.Get(Native(p)->ChamferHeight, Native(p), getValueInMetric);
    private static unsafe double cliwrap_TlHolderLathe_GetChamferWidth(TlObjectProxy* p, bool getValueInMetric) => TlUnits.Get(Native(p)->ChamferWidth, Native(p), getValueInMetric);
    private static unsafe double cliwrap_TlHolderLathe_GetHeadLength(TlObjectProxy* p, bool getValueInMetric) => TlUnits.Get(Native(p)->HeadLength, Native(p), getValueInMetric);
    private static unsafe double cliwrap_TlHolderLathe_GetHeadWidth(TlObjectProxy* p, bool getValueInMetric) => TlUnits.Get(Native(p)->HeadWidth, Native(p), getValueInMetric);
    private static unsafe double cliwrap_TlHolderLathe_GetLength(TlObjectProxy* p, bool getValueInMetric) => TlUnits.Get(Native(p)->Length, Native(p), getValueInMetric);
    private static unsafe double cliwrap_TlHolderLathe_GetShankHeight(TlObjectProxy* p, bool getValueInMetric) => TlUnits.Get(Native(p)->ShankHeight, Native(p), getValueInMetric);
    private static unsafe double cliwrap_TlHolderLathe_GetShankWidth(TlObjectProxy* p, bool getValueInMetric) => TlUnits.Get(Native(p)->ShankWidth, Native(p), getValueInMetric);
    private static unsafe double cliwrap_TlHolderLathe_GetWidth(TlObjectProxy* p, bool getValueInMetric) => TlUnits.Get(Native(p)->Width, Native(p), getValueInMetric);
    /// <summary>
    /// The reverse of the Get helpers: TlUnits.Set receives the value with valueIsMetric naming its
    /// unit, and only TlUnits.Set's result reaches the field. The setters down to Width repeat this
    /// for their fields.
    /// </summary>
    private static unsafe void cliwrap_TlHolderLathe_SetChamferHeight(TlObjectProxy* p, double value, bool valueIsMetric) => Native(p)->ChamferHeight = TlUnits.Set(value, Native(p), valueIsMetric);
    private static unsafe void cliwrap_TlHolderLathe_SetChamferWidth(TlObjectProxy* p, double value, bool valueIsMetric) => Native(p)->ChamferWidth = TlUnits.Set(value, Native(p), valueIsMetric);
    private static unsafe void cliwrap_TlHolderLathe_SetHeadLength(TlObjectProxy* p, double value, bool valueIsMetric) => Native(p)->HeadLength = TlUnits.Set(value, Native(p), valueIsMetric);
    private static unsafe void cliwrap_TlHolderLathe_SetHeadWidth(TlObjectProxy* p, double value, bool valueIsMetric) => Native(p)->HeadWidth = TlUnits.Set(value, Native(p), valueIsMetric);
    private static unsafe void cliwrap_TlHolderLathe_SetLength(TlObjectProxy* p, double value, bool valueIsMetric) => Native(p)->Length = TlUnits.Set(value, Native(p), valueIsMetric);
    private static unsafe void cliwrap_TlHolderLathe_SetShankHeight(TlObjectProxy* p, double value, bool valueIsMetric) => Native(p)->ShankHeight = TlUnits.Set(value, Native(p), valueIsMetric);
    private static unsafe void cliwrap_TlHolderLathe_SetShankWidth(TlObjectProxy* p, double value, bool valueIsMetric) => Native(p)->ShankWidth = TlUnits.Set(value, Native(p), valueIsMetric);
    private static unsafe void cliwrap_TlHolderLathe_SetWidth(TlObjectProxy* p, double value, bool valueIsMetric) => Native(p)->Width = TlUnits.Set(value, Native(p), valueIsMetric);
    /// <summary>
    /// Returns the field's address rather than its value, so the caller reads and writes
    /// AnsiShapeCode in place. Fields exposed this way have no separate set_ helper.
    /// </summary>
    private static unsafe ushort* cliwrap_TlHolderLathe_get_AnsiShapeCode(TlObjectProxy* p) => &Native(p)->AnsiShapeCode;
    /// <summary>
    /// Reads the stored number with no unit handling, unlike GetChamferHeight, which goes through
    /// TlUnits.
    /// </summary>
    private static unsafe double cliwrap_TlHolderLathe_get_ChamferHeight(TlObjectProxy* p) => Native(p)->ChamferHeight;
    private static unsafe double cliwrap_TlHolderLathe_get_ChamferWidth(TlObjectProxy* p) => Native(p)->ChamferWidth;
    private static unsafe double* cliwrap_TlHolderLathe_get_EndCuttingEdgeAngle(TlObjectProxy* p) => &Native(p)->EndCuttingEdgeAngle;
    private static unsafe double cliwrap_TlHolderLathe_get_HeadLength(TlObjectProxy* p) => Native(p)->HeadLength;
    private static unsafe double cliwrap_TlHolderLathe_get_HeadWidth(TlObjectProxy* p) => Native(p)->HeadWidth;
    /// <summary>
    /// IsCustom, LeftHandTool, RoundShank and VerticallyMountedTool are single bytes in the native
    /// object, and the managed side gets a byte pointer to each.
    /// </summary>
    private static unsafe byte* cliwrap_TlHolderLathe_get_IsCustom(TlObjectProxy* p) => &Native(p)->IsCustom;
    private static unsafe byte* cliwrap_TlHolderLathe_get_LeftHandTool(TlObjectProxy* p) => &Native(p)->LeftHandTool;
    private static unsafe double cliwrap_TlHolderLathe_get_Length(TlObjectProxy* p) => Native(p)->Length;
    private static unsafe byte* cliwrap_TlHolderLathe_get_RoundShank(TlObjectProxy* p) => &Native(p)->RoundShank;
    private static unsafe double cliwrap_TlHolderLathe_get_ShankHeight(TlObjectProxy* p) => Native(p)->ShankHeight;
    private static unsafe double cliwrap_TlHolderLathe_get_ShankWidth(TlObjectProxy* p) => Native(p)->ShankWidth;
    private static unsafe double* cliwrap_TlHolderLathe_get_SideCuttingEdgeAngle(TlObjectProxy* p) => &Native(p)->SideCuttingEdgeAngle;
    /// <summary>
    /// Wrap reads this pointer. Writing through it changes the Type that later Wrap calls see, but
    /// not the class of wrappers already made.
    /// </summary>
    private static unsafe Zennomex.Tool.LHolderToolTypes* cliwrap_TlHolderLathe_get_Type(TlObjectProxy* p) => &Native(p)->Type;
    private static unsafe byte* cliwrap_TlHolderLathe_get_VerticallyMountedTool(TlObjectProxy* p) => &Native(p)->VerticallyMountedTool;
    private static unsafe double cliwrap_TlHolderLathe_get_Width(TlObjectProxy* p) => Native(p)->Width;
    /// <summary>
    /// Stores value as is and skips TlUnits, so value must already be in the form the native field
    /// holds.
    /// </summary>
    private static unsafe void cliwrap_TlHolderLathe_set_ChamferHeight(TlObjectProxy* p, double value) => Native(p)->ChamferHeight = value;
    private static unsafe void cliwrap_TlHolderLathe_set_ChamferWidth(TlObjectProxy* p, double value) => Native(p)->ChamferWidth = value;
    private static unsafe void cliwrap_TlHolderLathe_set_HeadLength(TlObjectProxy* p, double value) => Native(p)->HeadLength = value;
    private static unsafe void cliwrap_TlHolderLathe_set_HeadWidth(TlObjectProxy* p, double value) => Native(p)->HeadWidth = value;
    private static unsafe void cliwrap_TlHolderLathe_set_Length(TlObjectProxy* p, double value) => Native(p)->Length = value;
    private static unsafe void cliwrap_TlHolderLathe_set_ShankHeight(TlObjectProxy* p, double value) => Native(p)->ShankHeight = value;
    private static unsafe void cliwrap_TlHolderLathe_set_ShankWidth(TlObjectProxy* p, double value) => Native(p)->ShankWidth = value;
    private static unsafe void cliwrap_TlHolderLathe_set_Width(TlObjectProxy* p, double value) => Native(p)->Width = value;
  }
}
