namespace Zennomex.Tool.Interop {
  /// <summary>
  /// A connection between assembly items (made by Module1.WrapTlConnection).
  /// </summary>
  public class TlConnection : TlObject {
    public unsafe TlConnection(TlObjectProxy* pProxy) : base(pProxy) { }
  }

  /// <summary>
  /// The workpiece-side connections of an assembly item (made by Module1.WrapTlConnectionMap).
  /// </summary>
  public class TlConnectionMap : TlObject {
    public unsafe TlConnectionMap(TlObjectProxy* pProxy) : base(pProxy) { }
  }
}
