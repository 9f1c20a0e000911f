/*
 * Declares the component model selector applet contract. Params carries an engine, a from-file
 * flag that defaults to true, and an optional callback that takes a Results value.
 */
using System;
using Zennomex.Tool.Engines.ComponentModel.Interop;

namespace Zennomex.Tool.Applets.ComponentModelSelector.Interop
{

    public interface IApplet : Zennomex.Tool.Applets.Interop.IToolingApplet
    {

        public class Results
        {
            public string m_ModelDescription;
            public bool m_ModelHasFaults = false;
        }

        public class Params
        {
            public IEngine m_Engine = default!;
            public bool m_FromFile = true;
            /// <summary>
            /// The type is nullable, so callers may leave the callback unset.
            /// </summary>
            public Action<Results>? m_OnModelCommittedAction = default!;
        }


    }

}
