/*
 * Defines the save-as-geometry applet contract and its parameter tree. FileParams saves a TlMgr
 * toward an initial path, while the lathe and mill level variants save lists of tools or objects,
 * starting from an optional level.
 */
using System;
using System.Collections.Generic;

using Zennomex.Tool.Applets.Interop;
using Zennomex.Tool.Interop;

namespace Zennomex.Tool.Applets.SaveAsGeometry.Interop
{
    public interface IApplet : IToolingApplet
    {
        public class CommonParams
        {
            public readonly FunctionPanelParams m_RunParameters = new FunctionPanelParams();
        }

        public class FileParams : IApplet.CommonParams
        {
            public TlMgr m_ToolingDataToSave;

            public Uri m_InitialPath;
        }

        public class LatheLevelParams : IApplet.LevelParams
        {
            public List<Zennomex.Tool.Interop.ILTool> m_ToolingDataToSave;
        }

        /// <summary>
        /// No factory overload takes LevelParams itself, so callers must pick the lathe or the mill
        /// subclass.
        /// </summary>
        public class LevelParams : IApplet.CommonParams
        {
            public Nullable<Int32> m_StartingLevel;
        }

        public class MillLevelParams : IApplet.LevelParams
        {
            public List<Zennomex.Tool.Interop.TlObject> m_ToolingDataToSave;
        }

        IAppletEngine AppletEngine
        {
            get;
        }
    }
}
