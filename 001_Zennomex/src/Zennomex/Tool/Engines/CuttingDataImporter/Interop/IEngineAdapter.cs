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
	}
}
