namespace Zennomex.Tool.Engines.CuttingDataImporter.Interop
{
	public interface IEngine
	{
		public enum ApplyAssemblyErrorCode
		{
		}
	}
}
