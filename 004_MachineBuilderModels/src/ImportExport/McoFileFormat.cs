using MastercamExtensions.ImportExport;

namespace MachineBuilder.Models.ImportExport
{
    public class McoFileFormat : FileFormatBase
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="McoFileFormat"/> class.
        /// </summary>
        public McoFileFormat()
        {
            // These strings describe the format to file dialogs; the default file name takes the
            // first extension, giving "Solid1.mco".
            this.Name = "MCO File";
            this.Description = "MCO Solid Geometry";
            this.Extensions.Add("mco");
            this.DefaultFilePath = "Solid1." + this.Extensions[0];
        }
    }
}
