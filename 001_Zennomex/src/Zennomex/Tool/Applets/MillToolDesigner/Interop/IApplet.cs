/*
 * Defines the mill tool designer applet contract and its create and edit parameter classes. They
 * share a commit function taking a TlToolMill, run parameters, a library flag and a focus
 * behavior.
 */
using System;

using Zennomex.Tool.Interop;
using Zennomex.Tool.Applets.Interop;
using Zennomex.Tool.Applets.ToolItemLists.Interop;

namespace Zennomex.Tool.Applets.MillToolDesigner.Interop
{
    public interface IApplet : IToolingApplet
    {
        public class ParamsBase
        {
            public readonly FunctionPanelParams m_RunParameters;
            public Func<Zennomex.Tool.Interop.TlToolMill, bool> m_CommitFunction;
            public bool m_FromLibrary;
            public FocusBehavior m_FocusBehavior;

            public ParamsBase()
            {
                m_RunParameters = new FunctionPanelParams();
                m_FromLibrary = false;
            }
        }

        public class CreateParams : IApplet.ParamsBase
        {
            public bool m_OkNewEnabled;
            /// <summary>
            /// CreateToolParams comes from ToolItemLists and starts with m_DefaultToolType set to
            /// FlatEndmill.
            /// </summary>
            public CreateToolParams m_ToolParams;

            public CreateParams()
            {
                m_OkNewEnabled = false;
            }
        }

        public class EditParams : IApplet.ParamsBase
        {
            public bool m_ReadOnly;
            public EditToolParams m_ToolParams;

            public EditParams()
            {
                m_ReadOnly = false;
            }
        }

        IAppletEngine AppletEngine
        {
            get;
        }
    }
}
