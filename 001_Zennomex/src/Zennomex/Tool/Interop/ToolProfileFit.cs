/*
 * Defines the result of fitting a tool profile. It holds the chosen fit kind (cylindrical, taper
 * or standard convex form), a nested convex-form geometry, and the shank diameter, overall length,
 * cutting length and cutting diameter.
 */
namespace Zennomex.Tool.Interop {
  public class ToolProfileFit {
    public ToolProfileFit() { }

    public struct ToolFitResult {
      public BestFitType m_BestFitType;
      public StandardConvexFormTool m_FitTool;
      public System.Double m_ShankDiameter;
      public System.Double m_OverallLength;
      public System.Double m_CuttingLength;
      public System.Double m_CuttingDiameter;
      public enum BestFitType : int {CylindricalForm=0, TaperForm=1, StandardConvexForm=2}
      public struct StandardConvexFormTool {public System.Double m_FlatRadius, m_CornerRadius, m_LowerTaperAngle, m_TaperHeight, m_UpperTaperAngle, m_UpperCornerRadius, m_CylinderHeight;}
    }
  }
}
