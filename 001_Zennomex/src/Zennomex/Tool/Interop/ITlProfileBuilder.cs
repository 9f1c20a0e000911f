namespace Zennomex.Tool.Interop {
  /// <summary>
  /// A builder of tool profiles from parameters of type T (TlProfileBuilderDXF, TlProfileBuilderParametric).
  /// </summary>
  public interface ITlProfileBuilder<T> {
  }

  /// <summary>
  /// Parameters of a profile read from a DXF file.
  /// </summary>
  public class DXFProfileParams {
  }

  /// <summary>
  /// Parameters of a parametric mill tool profile.
  /// </summary>
  public class MillToolProfileParams {
  }
}
