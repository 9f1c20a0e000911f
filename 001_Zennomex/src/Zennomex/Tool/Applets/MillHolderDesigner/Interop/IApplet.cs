/*
 * Defines the holder designer applet contract and the parameter objects it is created from. A
 * shared base holds a commit function and run parameters, and create and edit variants add their
 * own flags and holder parameters.
 */
using System;

using Zennomex.Tool.Interop;
using Zennomex.Tool.Applets.Interop;

namespace Zennomex.Tool.Applets.MillHolderDesigner.Interop
{
    public interface IApplet : IToolingApplet
    {
        public class ParamsBase
        {
            public Func<Zennomex.Tool.Interop.TlHolder, bool> m_CommitFunction;
            /// <summary>
            /// readonly only fixes the reference: each params object gets its own
            /// FunctionPanelParams, whose contents can still change.
            /// </summary>
            public readonly FunctionPanelParams m_RunParameters = new FunctionPanelParams();

            public ParamsBase()
            {
            }
        }

        public class CreateParams : IApplet.ParamsBase
        {
            public bool m_OkNewEnabled;
            public CreateHolderParams m_HolderParams;
        }

        public class EditParams : IApplet.ParamsBase
        {
            public bool m_ReadOnly;
            public EditHolderParams m_HolderParams;
        }

        IAppletEngine AppletEngine
        {
            get;
        }
    }
}
