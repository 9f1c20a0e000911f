/*
 * Empty engine interface; ComponentModel's GetModelGeometryEngine returns this type.
 */
namespace Zennomex.Tool.Engines.ModelGeometry.Interop
{
  public interface IEngine
  {
  }
}
