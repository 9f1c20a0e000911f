using System;
using System.Runtime.InteropServices;

namespace Zennomex.Tool.Interop
{
	/// <summary>
	/// Interface for an importer.
	/// </summary>
	public interface ICuttingDataImporter
  {
		/// <summary>
		/// Gets the importer name.
		/// </summary>
		public string Name { get; }

    /// <summary>
    /// Gets whether or not the importer supports milling.
    /// </summary>
    public bool SupportsMilling { [return: MarshalAs(UnmanagedType.U1)] get; }

    /// <summary>
    /// Gets whether or not the importer supports turning.
    /// </summary>
    public bool SupportsTurning { [return: MarshalAs(UnmanagedType.U1)] get; }
		
    /// <summary>
		/// Starts the import process using the given context.
		/// <param name="context">The import context.</param>
    /// <param name="pParent">The parent window handle.</param>
		/// </summary> 
		public void Import(ICuttingDataImportContext context, nint pParent);
	}
}
