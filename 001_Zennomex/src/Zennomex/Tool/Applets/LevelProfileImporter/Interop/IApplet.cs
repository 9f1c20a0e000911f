/*
 * Holds an optional level number for the importer; null leaves it unset.
 */
namespace Zennomex.Tool.Applets.LevelProfileImporter.Interop
{

    public interface IApplet : Zennomex.Tool.Applets.Interop.IToolingApplet
    {

        public class Params
        {
            public int? m_LevelToImportFrom = null;
        }


    }

}
