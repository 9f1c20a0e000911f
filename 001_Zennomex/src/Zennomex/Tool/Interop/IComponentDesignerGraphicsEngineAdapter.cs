/*
 * Turns the managed graphics-engine interface into calls on a borrowed native engine pointer. The
 * constructor asks the native engine for its solids data and wraps that in one
 * IDesignerSolidsDataAdapter, which SolidsData returns every time it is called. Each call that
 * takes a designerData reads its ComponentId and, for BuildSolids, its ComponentTree, so a null
 * designerData throws before any native call. Optional arguments are passed as null or Guid.Empty
 * to choose the broader native behaviour.
 */
using System;
using Zennomex.Tool;
using Zennomex.Tool.Interop;

namespace Zennomex.Tool.Interop
{
	/// <summary>
	/// Adapter for class Cnc::Tool::IComponentDesignerGraphicsEngine.
	/// </summary>
	unsafe internal class IComponentDesignerGraphicsEngineAdapter : GraphicsEngineHandle, IComponentDesignerGraphicsEngine
	{
		/// <summary>
		/// Wraps the engine's own solids data; set by the constructor.
		/// </summary>
		private IDesignerSolidsDataAdapter m_SolidsDataAdapter;

		/// <summary>
		/// The solids data is fetched from the same raw pointer that the base stores, so the two
		/// adapters share one native engine.
		/// </summary>
		public IComponentDesignerGraphicsEngineAdapter(void* pNativeInstance) : base(pNativeInstance)
		{
			m_SolidsDataAdapter = new IDesignerSolidsDataAdapter(NativeMethods.IComponentDesignerGraphicsEngine_GetSolidsData((global::Zennomex.Tool.IComponentDesignerGraphicsEngine*)pNativeInstance));
		}

		private global::Zennomex.Tool.IComponentDesignerGraphicsEngine* Native => (global::Zennomex.Tool.IComponentDesignerGraphicsEngine*)GetNativeInstancePtr();

		/// <summary>
		/// A null ComponentTree becomes a null pointer. Otherwise the tree's native object pointer
		/// is passed through.
		/// </summary>
		private static TlObjectProxy* Tree(IComponentDesignerData designerData) => designerData.ComponentTree == null ? null : designerData.ComponentTree.GetNativeTlObjectPointer();

		public virtual bool BuildSolids(IComponentDesignerData designerData) => NativeMethods.IComponentDesignerGraphicsEngine_BuildSolids(Native, Tree(designerData), designerData.ComponentId);

		/// <summary>
		/// Fetches the solids data from the native engine again instead of using the cached
		/// adapter, then deletes all of its solids.
		/// </summary>
		public virtual void CleanupSolids() => NativeMethods.IDesignerSolidsData_DeleteAll(NativeMethods.IComponentDesignerGraphicsEngine_GetSolidsData(Native));

		/// <summary>
		/// Passes null where ScreenFitToComponent passes a component id.
		/// </summary>
		public virtual void ScreenFit() => NativeMethods.IComponentDesignerGraphicsEngine_ScreenFit(Native, null);

		public virtual void ScreenFitToComponent(IComponentDesignerData designerData) => NativeMethods.IComponentDesignerGraphicsEngine_ScreenFit(Native, designerData.ComponentId);

		/// <summary>
		/// The machine-side form passes null as the connection and uses projectionAdjustment. The
		/// workpiece-side form below passes a connectionId and 0.0.
		/// </summary>
		public virtual void DrawMachineSideConnectionPlaneGnomon(IComponentDesignerData designerData, double projectionAdjustment) => NativeMethods.IComponentDesignerGraphicsEngine_DrawGnomon(Native, designerData.ComponentId, null, projectionAdjustment);

		public virtual void DrawWorkpieceSideConnectionPlaneGnomon(IComponentDesignerData designerData, Guid connectionId) => NativeMethods.IComponentDesignerGraphicsEngine_DrawGnomon(Native, designerData.ComponentId, connectionId, 0.0);

		public virtual void CleanupConnectionPlaneGnomon() => NativeMethods.IComponentDesignerGraphicsEngine_CleanupGnomon(Native);

		public virtual void SetWorkpieceSideConnectionPlaneAsCPlane(IComponentDesignerData designerData, Guid connectionId) => NativeMethods.IComponentDesignerGraphicsEngine_SetCPlane(Native, designerData.ComponentId, connectionId);

		/// <summary>
		/// Passes Guid.Empty and a null connection, where SetWorkpieceSideConnectionPlaneAsCPlane
		/// passes real ids.
		/// </summary>
		public virtual void RemoveWorkpieceSideConnectionPlaneAsCPlane() => NativeMethods.IComponentDesignerGraphicsEngine_SetCPlane(Native, Guid.Empty, null);

		/// <summary>
		/// Cleanup.
		/// </summary>
		public virtual void Cleanup()
		{
		}

		/// <summary>
		/// SolidsData.
		/// </summary>
		public virtual IDesignerSolidsData SolidsData()
		{
			// Returns the same adapter instance that the constructor created.
			return m_SolidsDataAdapter;
		}
	}
}
