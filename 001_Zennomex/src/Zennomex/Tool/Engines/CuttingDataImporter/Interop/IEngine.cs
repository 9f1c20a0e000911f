namespace Zennomex.Tool.Engines.CuttingDataImporter.Interop
{
	public interface IEngine
	{
		public enum ApplyAssemblyErrorCode
		{
			NoCurrentOperation = 1,
			AssemblyNotFound = 2
		}

		/// <summary>
		/// Applies the imported assembly to the current operation; the result holds the error when it cannot.
		/// </summary>
		global::IResult ApplyAssembly(Zennomex.Tool.Interop.TlAssembly assembly);
	}
}
