/*
 * Wraps a component model selector applet for managed callers and copies its native results back.
 * Create turns the commit callback, if any, into a native handle, has NativeModule fill a local
 * block, and wraps that block in a new handle. MarshalResults turns a native results record into a
 * managed one.
 */
namespace Zennomex.Tool.Applets.ComponentModelSelector.Interop
{
    internal partial class IAppletAdapter : global::ComponentModelSelectorWrapper, IApplet
    {
        public unsafe IAppletAdapter(global::Zennomex.Tool.Applets.ComponentModelSelector.IApplet* pNativeInstance) : base(pNativeInstance)
        {
        }

        /// <summary>
        /// Owns the applet the host created.
        /// </summary>
        internal IAppletAdapter(global::ComponentModelSelectorHandle spNativeInstance) : base(spNativeInstance)
        {
        }

        public static unsafe IApplet Create(IApplet.Params @params)
        {
            // CreateApplet fills this block, and its address then goes to the handle constructor.
            global::NativeLayout.NativeBlock0092 spApplet;
            // Stays 0 when no callback is given; otherwise AllocateCallbackHandle writes into it
            // through a pointer.
            long onCommit = 0L;
            if (@params.m_OnModelCommittedAction != null)
            {
                global::Module1.AllocateCallbackHandle((global::cfj*)&onCommit, @params.m_OnModelCommittedAction);
            }
            // Only an engine that is an IEngineAdapter supplies a native pointer; any other
            // engine, or a null one, sends null.
            global::NativeModule.CreateApplet(&spApplet, @params, (@params.m_Engine is global::Zennomex.Tool.Engines.ComponentModel.Interop.IEngineAdapter engineAdapter ? engineAdapter.GetNativeInstancePtr() : null), onCommit);
            return new IAppletAdapter(new global::ComponentModelSelectorHandle(&spApplet));
        }

        /// <summary>
        /// Copies the native results: the model description and whether the model has faults.
        /// </summary>
        public static unsafe IApplet.Results MarshalResults(global::Zennomex.Tool.Applets.ComponentModelSelector.IApplet.Results* results)
        {
            IApplet.Results managedResults = new IApplet.Results();
            // A null native string stays null instead of becoming an empty string.
            managedResults.m_ModelDescription = results->m_ModelDescription == null ? null : new string(results->m_ModelDescription);
            managedResults.m_ModelHasFaults = results->m_ModelHasFaults;
            return managedResults;
        }
    }
}
