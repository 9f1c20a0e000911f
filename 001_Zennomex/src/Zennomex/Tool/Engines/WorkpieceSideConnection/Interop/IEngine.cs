/*
 * Nests two read-only views, one giving an assembly component tree and one a connection name.
 */
namespace Zennomex.Tool.Engines.WorkpieceSideConnection.Interop
{
	public interface IEngine
	{
		public interface IData
		{
			Zennomex.Tool.Interop.TlAssemblyComponentTree ComponentTree { get; }
		}

		public interface IConnectionInfo
		{
			string Name { get; }
		}
	}
}
