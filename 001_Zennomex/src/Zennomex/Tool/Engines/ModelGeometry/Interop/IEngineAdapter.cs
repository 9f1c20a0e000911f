/*
 * Adapts a native model geometry engine pointer to the managed IEngine interface by handing it to
 * the EngineWrapper base, adding no members of its own.
 */
using NativeLayout;
using System.Runtime.CompilerServices;
using Zennomex.Tool.Engines.ModelGeometry;
using Cnc;
using Zennomex.Tool;
using Zennomex.Tool.Engines;
using Zennomex.Tool.Engines.ModelGeometry.Interop;
using Zennomex.Tool.Interop;


namespace Zennomex.Tool.Engines.ModelGeometry.Interop
{
  internal class IEngineAdapter : EngineWrapper, IEngine
  {
    public unsafe IEngineAdapter(Zennomex.Tool.Engines.ModelGeometry.IEngine* pNativeInstance) : base(pNativeInstance)
    {

    }
  }
} // close namespace Cnc.Tool.Engines.ModelGeometry.Interop
