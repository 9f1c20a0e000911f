using Zennomex.Tool;
using Zennomex.Tool.Interop;

namespace Zennomex.Tool.Interop
{
	/// <summary>
	/// Adapter for class Cnc::Tool::IComponentDesignerGraphicsEngine.
	/// </summary>
	unsafe internal class IComponentDesignerGraphicsEngineAdapter : GraphicsEngineHandle, IComponentDesignerGraphicsEngine
	{
		/// <summary>
		/// Never assigned in the shown code, so SolidsData returns null unless something else sets
		/// this field.
		/// </summary>
		private IDesignerSolidsDataAdapter m_SolidsDataAdapter;

		/// <summary>
		/// Cleanup.
		/// </summary>
		public virtual void Cleanup()
		{
		}

		/// <summary>
		/// SolidsData.
		/// </summary>
		public virtual IDesignerSolidsData SolidsData()
		{
			// Returns the cached adapter without touching the native engine, so repeated calls
			// give the same instance.
			return m_SolidsDataAdapter;
		}
	}
}
