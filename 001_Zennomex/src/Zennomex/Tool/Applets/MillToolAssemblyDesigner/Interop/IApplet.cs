/*
 * Defines the tool assembly designer applet contract and its parameter hierarchy. ParamsBase holds
 * what create and edit share, and CreateParams and EditParams add their own flags and tool
 * parameters. Two further EditParams subclasses add a holder id or a second focus value. Every
 * subclass of EditParams goes to the same EditParams factory overload.
 */
using System;

using Zennomex.Tool.Interop;
using Zennomex.Tool.Applets.Interop;
using Zennomex.Tool.Applets.MillToolDesigner.Interop;

namespace Zennomex.Tool.Applets.MillToolAssemblyDesigner.Interop
{
    public interface IApplet : IToolingApplet
    {
        public class ParamsBase
        {

            public readonly FunctionPanelParams m_RunParameters;
            public Func<Zennomex.Tool.Interop.TlAssembly, bool> m_CommitFunction;
            public bool m_FromLibrary;
            public FocusBehavior m_FocusBehavior;

            public ParamsBase()
            {
                // The base constructor creates the run parameters, so each derived params object
                // has its own instance.
                m_RunParameters = new FunctionPanelParams();
                m_FromLibrary = false;
            }
        }

        public class CreateParams : IApplet.ParamsBase
        {
            public bool m_OkNewEnabled;

            public ToolItemLists.Interop.CreateToolParams m_ToolParams;

            public CreateParams()
            {
                m_OkNewEnabled = false;
            }
        }

        public class EditParams : IApplet.ParamsBase
        {
            public bool m_ReadOnly;

            public EditToolAssemblyParams m_ToolParams;

            public EditParams()
            {
                m_ReadOnly = false;
            }
        }

        public class EditAssemblyHolderParams : IApplet.EditParams
        {
            public Guid m_HolderId;
        }

        public class EditAssemblyToolParams : IApplet.EditParams
        {
            /// <summary>
            /// Its type comes from the MillToolDesigner namespace, and it is kept separate from the
            /// inherited m_FocusBehavior.
            /// </summary>
            public Zennomex.Tool.Applets.MillToolDesigner.Interop.FocusBehavior m_MillToolFocusBehavior;
        }

        IAppletEngine AppletEngine
        {
            get;
        }
    }
}
