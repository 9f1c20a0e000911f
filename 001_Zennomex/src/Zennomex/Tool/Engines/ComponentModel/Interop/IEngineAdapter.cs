/*
 * Adapts a native component model engine to the managed IEngine interface. The constructor builds
 * a non-owning ComponentEngineHandle from the raw pointer, then fetches the model geometry engine
 * and the component item once through NativeMethods and wraps them. The two getters return those
 * cached wrappers, so later native changes to either are not re-read.
 */
using NativeLayout;
using System.Runtime.CompilerServices;
using Zennomex.Tool;
using Zennomex.Tool.Engines;
using Zennomex.Tool.Interop;
using Zennomex.Tool.Engines.ComponentModel.Interop;


namespace Zennomex.Tool.Engines.ComponentModel.Interop
{
  // Model Geometry Engine
  // Assembly Item 
  internal class IEngineAdapter : ComponentEngineHandle, IEngine
  {
      /// <summary>
      /// Returned as is.
      /// </summary>
      private Zennomex.Tool.Engines.ModelGeometry.Interop.IEngine m_ModelGeometryEngine;
      private Zennomex.Tool.Interop.TlAssemblyItem m_Item;

      /// <summary>
      /// Takes the native engine, its model geometry engine and its component item.
      /// </summary>
      public unsafe IEngineAdapter(Zennomex.Tool.Engines.ComponentModel.IEngine* pNativeInstance) : base(pNativeInstance)
      {
        this.m_ModelGeometryEngine = new Zennomex.Tool.Engines.ModelGeometry.Interop.IEngineAdapter(NativeMethods.ComponentModelEngine_GetModelGeometryEngine(pNativeInstance));
        // Wrapped through Module1.WrapTlAssemblyItem and kept for the adapter's lifetime.
        this.m_Item = Module1.WrapTlAssemblyItem(NativeMethods.ComponentModelEngine_GetComponentItem(pNativeInstance));
      }

      public virtual Zennomex.Tool.Engines.ModelGeometry.Interop.IEngine GetModelGeometryEngine()
    {
      return this.m_ModelGeometryEngine;
    }

    public virtual Zennomex.Tool.Interop.TlAssemblyItem GetComponentItem()
    {
      return this.m_Item;
    }
  }
}
