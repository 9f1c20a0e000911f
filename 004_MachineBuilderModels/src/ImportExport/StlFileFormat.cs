using MastercamExtensions.ImportExport;

namespace MachineBuilder.Models.ImportExport
{
    public class StlFileFormat : FileFormatBase
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="StlFileFormat"/> class.
        /// </summary>
        public StlFileFormat()
        {
            // The default file name takes the first extension, giving "Solid1.stl".
            this.Name = "STL File";
            this.Description = "STL Solid Geometry";
            this.Extensions.Add("stl");
            this.DefaultFilePath = "Solid1." + this.Extensions[0];
        }
    }
}
