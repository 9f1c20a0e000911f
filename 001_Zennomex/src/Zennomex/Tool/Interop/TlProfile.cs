namespace Zennomex.Tool.Interop {
  /// <summary>
  /// A tool profile: the cut and non-cut profiles of a 3D lathe tool, the result of a profile import.
  /// </summary>
  public class TlProfile : TlObject {
    public unsafe TlProfile(TlObjectProxy* pProxy) : base(pProxy) { }
  }
}
