// Stands in for the host's file format description used by its import/export API: a name,
// description, extensions without the dot and a default file name.
using System.Collections.Generic;

namespace MastercamExtensions.ImportExport
{
    public interface IFileFormat
    {
        string Name { get; }

        string Description { get; }

        IList<string> Extensions { get; }

        string DefaultFilePath { get; }
    }

    public abstract class FileFormatBase : IFileFormat
    {
        public string Name { get; set; }

        public string Description { get; set; }

        public IList<string> Extensions { get; } = new List<string>();

        public string DefaultFilePath { get; set; }
    }
}
