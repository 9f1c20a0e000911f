/*
 * Adapts a raw native lathe center selector engine pointer to the managed IEngine interface
 * through a non-owning LatheCenterSelectorEngineHandle, with no extra members.
 */
using NativeLayout;
using System.Runtime.CompilerServices;
using Zennomex.Tool;
using Zennomex.Tool.Engines.LatheCenterSelector;


namespace Zennomex.Tool.Engines.LatheCenterSelector.Interop
{
    internal class IEngineAdapter : LatheCenterSelectorEngineHandle, IEngine
    {
        public unsafe IEngineAdapter(Zennomex.Tool.Engines.LatheCenterSelector.IEngine* pNativeInstance) : base(pNativeInstance)
        {
        }
    }
} // close namespace Cnc.Tool.Engines.LatheCenterSelector.Interop
