/*
 * Two builders with empty constructors, typed to DXFProfileParams and MillToolProfileParams
 * through ITlProfileBuilder.
 */
namespace Zennomex.Tool.Interop {
  public class TlProfileBuilderDXF : ITlProfileBuilder<DXFProfileParams> {
    public TlProfileBuilderDXF() { }
  }

  public class TlProfileBuilderParametric : ITlProfileBuilder<MillToolProfileParams> {
    public TlProfileBuilderParametric() { }
  }
}
