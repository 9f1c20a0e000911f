namespace Zennomex.Tool.Applets.ToolItemLists.Interop
{
    /// <summary>
    /// This applet has no handle class: the adapter keeps the shared pointer block the host filled.
    /// </summary>
    internal partial class IUpdateMachineGroupToolAppletAdapter : IUpdateMachineGroupToolApplet
    {
        private readonly unsafe void** m_spNativeInstance;

        internal unsafe IUpdateMachineGroupToolAppletAdapter(void** spNativeInstance)
        {
            m_spNativeInstance = spNativeInstance;
        }

        public unsafe global::Zennomex.Tool.Applets.ToolItemLists.IUpdateMachineGroupToolApplet* GetNativeInstancePtr()
        {
            return (global::Zennomex.Tool.Applets.ToolItemLists.IUpdateMachineGroupToolApplet*)m_spNativeInstance[0];
        }

        public static unsafe IUpdateMachineGroupToolApplet Create(IUpdateMachineGroupToolApplet.Params @params)
        {
            void** spApplet = (void**)System.Runtime.InteropServices.NativeMemory.AllocZeroed(16);
            global::NativeModule.CreateApplet(spApplet, @params, null, 0L);
            return new IUpdateMachineGroupToolAppletAdapter(spApplet);
        }
    }
}
