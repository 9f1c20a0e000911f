/*
 * Forwards a managed ApplyAssembly call to the native importer engine and wraps the native result
 * in managed result types. The adapter borrows its engine pointer through the handle base and
 * passes it to each native call.
 */
using Zennomex.Tool.Interop;

namespace Zennomex.Tool.Engines.CuttingDataImporter.Interop
{
	/// <summary>
	/// Adapter for class Cnc::Tool::Engines::CuttingDataImporter::IEngine.
	/// </summary>
	unsafe internal class IEngineAdapter : CuttingImporterHandle, IEngine
	{
		/// <summary>
		/// Creates the adapter for the given native instance.
		/// </summary>
		public IEngineAdapter(void* pNativeInstance) : base(pNativeInstance)
		{
		}

		/// <summary>
		/// A null assembly is passed as a null pointer. Otherwise the assembly's native object
		/// pointer is used. The native call fills the stack-allocated result block. KeepAlive holds
		/// this adapter reachable until the call returns, and then the block is wrapped in a
		/// ResultHandle and a ResultAdapter.
		/// </summary>
		public virtual global::IResult ApplyAssembly(Zennomex.Tool.Interop.TlAssembly assembly)
		{
			NativeLayout.NativeBlock008 result = default;
			NativeMethods.CuttingDataImporterEngine_ApplyAssembly((Zennomex.Tool.Engines.CuttingDataImporter.IEngine*)GetNativeInstancePtr(), assembly == null ? null : assembly.GetNativeTlObjectPointer(), &result);
			System.GC.KeepAlive(this);
			return new Zennomex.Lib.Interop.ResultAdapter(new global::ResultHandle(&result));
		}
	}
}
