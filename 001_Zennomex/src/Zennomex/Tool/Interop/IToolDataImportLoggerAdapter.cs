/*
 * Lets a borrowed native IToolDataImportLogger pointer be used through the managed
 * IToolDataImportLogger interface.
 */
namespace Zennomex.Tool.Interop {
  internal class IToolDataImportLoggerAdapter : ToolDataImportLoggerHolder, IToolDataImportLogger {
    public unsafe IToolDataImportLoggerAdapter(global::Zennomex.Tool.IToolDataImportLogger* pNativeInstance) : base(pNativeInstance) { }
  }
}
