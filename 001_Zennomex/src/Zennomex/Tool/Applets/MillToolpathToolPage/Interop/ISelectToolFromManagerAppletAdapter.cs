/*
 * Wraps a select-tool applet. Create takes its params as a boxed ValueType and passes them to
 * NativeModule with no engine and no callback. It then gives the filled local block to a new smart
 * pointer.
 */
namespace Zennomex.Tool.Applets.MillToolpathToolPage.Interop
{
    internal partial class ISelectToolFromManagerAppletAdapter : global::ToolpathSelectToolHandle, ISelectToolFromManagerApplet
    {
        public unsafe ISelectToolFromManagerAppletAdapter(global::Zennomex.Tool.Applets.MillToolpathToolPage.ISelectToolFromManagerApplet* pNativeInstance) : base(pNativeInstance)
        {
        }

        /// <summary>
        /// Owns the applet the host created.
        /// </summary>
        internal ISelectToolFromManagerAppletAdapter(global::ToolpathSelectToolSmartPtr spNativeInstance) : base(spNativeInstance)
        {
        }

        public static unsafe ISelectToolFromManagerApplet Create(System.ValueType @params)
        {
            global::NativeLayout.NativeBlock0242 spApplet;
            // No callback is supported here, so 0 is passed.
            long onCommit = 0L;
            global::NativeModule.CreateApplet(&spApplet, @params, null, onCommit);
            return new ISelectToolFromManagerAppletAdapter(new global::ToolpathSelectToolSmartPtr(&spApplet));
        }
    }
}
