using System;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace Zennomex.Tool.Interop
{
	/// <summary>
	/// Interface for managing importers.
	/// </summary>
	public interface ICuttingDataImporterManager
	{
		/// <summary>
		/// Adds an importer to the manager.
		/// </summary>
		/// <param name="importerId">The importer identifier (guid) to use.</param>
		/// <param name="importer">The importer.</param>
		/// <returns>True if success, false if not added (if an importer with that guid is already present).</returns>
		[return: MarshalAs(UnmanagedType.U1)]
		public bool AddImporter(Guid importerId, ICuttingDataImporter importer);

		/// <summary>
		/// Adds an importer to the manager.
		/// </summary>
		/// <param name="importer">The importer.</param>
		/// <returns>Guid of the importer; otherwise, Empty.</returns>
		public Guid AddImporter(ICuttingDataImporter importer);

		/// <summary>
		/// Removes an importer from the manager.
		/// </summary>
		/// <param name="importerId">The importer identifier (guid) to use.</param>
		public void RemoveImporter(Guid importerId);

		/// <summary>
		/// Gets the importer corresponding to the given guid.
		/// </summary>
		/// <param name="importerId">The importer identifier (guid) to use.</param>
		/// <returns>The importer, or null if no importer matches the given guid.</returns>
		public ICuttingDataImporter GetImporter(Guid importerId);
	}
}
