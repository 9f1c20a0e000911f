namespace Zennomex.Tool.Applets.ToolItemLists.Interop
{
    /// <summary>
    /// This applet has no handle class: the adapter keeps the shared pointer block the host filled.
    /// </summary>
    internal partial class IUpdateMachineGroupToolAppletAdapter : IUpdateMachineGroupToolApplet, System.IDisposable
    {
        private unsafe void** m_spNativeInstance;

        internal unsafe IUpdateMachineGroupToolAppletAdapter(void** spNativeInstance)
        {
            m_spNativeInstance = spNativeInstance;
        }

        public unsafe global::Zennomex.Tool.Applets.ToolItemLists.IUpdateMachineGroupToolApplet* GetNativeInstancePtr()
        {
            return (global::Zennomex.Tool.Applets.ToolItemLists.IUpdateMachineGroupToolApplet*)m_spNativeInstance[0];
        }

        /// <summary>
        /// Releases the host applet and frees the shared pointer block.
        /// </summary>
        public unsafe void Dispose()
        {
            if (m_spNativeInstance == null)
                return;
            global::NativeModule.ReleaseUpdateMachineGroupToolApplet(m_spNativeInstance);
            System.Runtime.InteropServices.NativeMemory.Free(m_spNativeInstance);
            m_spNativeInstance = null;
        }

        public static unsafe IUpdateMachineGroupToolApplet Create(IUpdateMachineGroupToolApplet.Params @params)
        {
            void** spApplet = (void**)System.Runtime.InteropServices.NativeMemory.AllocZeroed(16);
            global::NativeModule.CreateApplet(spApplet, @params, null, 0L);
            return new IUpdateMachineGroupToolAppletAdapter(spApplet);
        }
    }
}
