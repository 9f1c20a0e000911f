using System.Collections.Generic;
using System.Runtime.InteropServices;

namespace Zennomex.Tool.Interop;

/// <summary>
/// CatalogDataManager interface.
/// </summary>
public interface ICatalogDataManager
{
    /// <summary>
    /// Gets the list of manufacturers.
    /// </summary>
    List<TlManufacturer> GetManufacturers();

    /// <summary>
    /// Gets the list of grades.
    /// </summary>
    List<TlToolGrade> GetGrades();

    /// <summary>
    /// Gets the list of tool materials.
    /// </summary>
    List<TlToolMaterial> GetToolMaterials();

    /// <summary>
    /// Gets the list of tools.
    /// </summary>
    List<TlToolMill> GetTools();

    /// <summary>
    /// Adds a grade.
    /// </summary>
    System.Guid Add(TlToolGrade grade);

    /// <summary>
    /// Adds a manufacturer.
    /// </summary>
    System.Guid Add(TlManufacturer manufacturer);
    
    /// <summary>
    /// Updates a grade.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    bool Update(TlToolGrade grade);

    /// <summary>
    /// Updates a manufacturer.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    bool Update(TlManufacturer manufacturer);

    /// <summary>
    /// Deletes a grade.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    bool Delete(TlToolGrade grade);

    /// <summary>
    /// Deletes a manufacturer.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    bool Delete(TlManufacturer manufacturer);

    /// <summary>
    /// Restores the catalog defaults for the 'Manufacturer Catalog' library.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    bool RestoreManufacturerCatalogDefaults();
}
