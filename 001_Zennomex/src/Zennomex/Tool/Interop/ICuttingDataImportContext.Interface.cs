using System.Runtime.CompilerServices;

namespace Zennomex.Tool.Interop
{
	/// <summary>
	/// Interface for an importer context.
	/// </summary>
	public interface ICuttingDataImportContext
  {
		/// <summary>
		/// Gets the current operation identifier.
		/// A value of -1 indicates no valid operation is found.
		/// </summary>
		public int CurrentOperationId { get; }

		/// <summary>
		/// Gets the current workpiece material name.
		/// A value of null indicates no valid workpiece material is found.
		/// </summary>
		public string CurrentWorkpieceMaterialName { get; }

		/// <summary>
		/// Gets the current tool for the current operation.
		/// A value of null indicates no valid tool is found.
		/// </summary>
		public ITool CurrentOperationTool { get; }

    /// <summary>
    /// Gets the pointer to the native context.
    /// </summary>
    public unsafe Zennomex.Tool.ICuttingDataImportContext* NativeContext { get; }
	}
}
