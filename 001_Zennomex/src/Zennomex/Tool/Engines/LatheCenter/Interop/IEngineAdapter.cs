/*
 * Adapts a raw native lathe center engine pointer to the managed IEngine interface through a
 * non-owning LatheCenterEngineHandle, adding no members.
 */
using NativeLayout;
using System.Runtime.CompilerServices;
using Zennomex.Tool;
using Zennomex.Tool.Engines.LatheCenter;


namespace Zennomex.Tool.Engines.LatheCenter.Interop
{
    internal class IEngineAdapter : LatheCenterEngineHandle, IEngine
    {
        public unsafe IEngineAdapter(Zennomex.Tool.Engines.LatheCenter.IEngine* pNativeInstance)
            : base(pNativeInstance)
        {

        }
    }
} // close namespace Cnc.Tool.Engines.LatheCenter.Interop
