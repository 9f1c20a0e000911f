using Zennomex.Tool;
using Zennomex.Tool.Interop;

namespace Zennomex.Tool.Interop
{
	/// <summary>
	/// Adapter for class Cnc::Tool::IDesignerSolidsData.
	/// </summary>
	unsafe internal class IDesignerSolidsDataAdapter : SolidsDataHandle, IDesignerSolidsData
	{
		/// <summary>
		/// Creates the adapter for the given native instance.
		/// </summary>
		public IDesignerSolidsDataAdapter(void* pNativeInstance) : base(pNativeInstance)
		{
		}
	}
}
