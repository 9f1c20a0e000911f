// Stands in for the host's import/export API: the importer and exporter contracts and the
// options provider the host hands them (no option is read by the callers).
using System;
using System.IO;

namespace MastercamExtensions.ImportExport
{
    public interface IImportExportOptionProvider
    {
    }

    public interface IFileImporter
    {
        Type ImportType { get; }

        IFileFormat FileFormat { get; }

        object Import(string filePath, IImportExportOptionProvider optionProvider);

        object Import(Stream inputStream, IImportExportOptionProvider optionProvider);
    }

    public interface IFileExporter
    {
        Type ExportType { get; }

        IFileFormat FileFormat { get; }

        bool Export(object model, string filePath);

        bool Export(object model, Stream outputStream);
    }
}
