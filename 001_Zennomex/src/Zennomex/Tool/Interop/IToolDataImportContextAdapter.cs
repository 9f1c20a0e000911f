/*
 * Lets a borrowed native IToolDataImportContext pointer be used through the managed
 * IToolDataImportContext interface.
 */
namespace Zennomex.Tool.Interop { 
  internal class IToolDataImportContextAdapter : ToolDataImportContextHolder, IToolDataImportContext {
    public unsafe IToolDataImportContextAdapter(global::Zennomex.Tool.IToolDataImportContext* pNativeInstance) : base(pNativeInstance) { }
  }
}
