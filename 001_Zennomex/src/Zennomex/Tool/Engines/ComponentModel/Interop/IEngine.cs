/*
 * Declares an engine that supplies a model geometry engine and a component item.
 */
namespace Zennomex.Tool.Engines.ComponentModel.Interop
{
  public interface IEngine
  {
    Zennomex.Tool.Engines.ModelGeometry.Interop.IEngine GetModelGeometryEngine();

    Zennomex.Tool.Interop.TlAssemblyItem GetComponentItem();
  }
}
