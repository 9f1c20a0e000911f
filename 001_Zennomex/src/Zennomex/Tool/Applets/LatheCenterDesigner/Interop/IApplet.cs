/*
 * Declares the lathe center designer applet contract. Its create and edit parameter types extend
 * shared base types, and each adds the same engine reference and optional commit callback.
 */
using System;
using Zennomex.Tool.Engines.LatheCenterDesigner.Interop;


namespace Zennomex.Tool.Applets.LatheCenterDesigner.Interop
{

    public interface IApplet : Zennomex.Tool.Applets.Interop.IToolingApplet
    {

        public class CreateParams : Zennomex.Tool.Applets.Interop.CreateToolItemParams
        {
            public IEngine m_Engine = default!;
            public Action? m_OnCommit = default!;
        }

        public class EditParams : Zennomex.Tool.Applets.Interop.EditToolItemParams
        {
            public IEngine m_Engine = default!;
            public Action? m_OnCommit = default!;
        }

    }

}
