/*
 * Holds the inputs given to the file profile importer applet.
 */
using System;

namespace Zennomex.Tool.Applets.FileProfileImporter.Interop
{

    public interface IApplet : Zennomex.Tool.Applets.Interop.IToolingApplet
    {

        public class Params
        {
            public Uri m_FileToImport = default!;
            /// <summary>
            /// Native-sized integer; it stays null unless a caller assigns it.
            /// </summary>
            public nint? m_pParentWindow = null;
            public bool m_IncludeCuttingGeometry = true;
        }

    }

}
