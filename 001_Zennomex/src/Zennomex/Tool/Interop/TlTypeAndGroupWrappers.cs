/*
 * TlOpType, TlToolGroup and TlToolType are thin TlObject wrappers built from a proxy pointer, and
 * they add no members.
 */
namespace Zennomex.Tool.Interop {
  public class TlOpType : TlObject {
    public unsafe TlOpType(TlObjectProxy* pProxy) : base(pProxy) { }
  }
  public class TlToolGroup : TlObject {
    public unsafe TlToolGroup(TlObjectProxy* pProxy) : base(pProxy) { }
  }

  public class TlToolType : TlObject {
    public unsafe TlToolType(TlObjectProxy* pProxy) : base(pProxy) { }
  }
}
