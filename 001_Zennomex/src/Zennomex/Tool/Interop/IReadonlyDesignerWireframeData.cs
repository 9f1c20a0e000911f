using System.Collections.Generic;
using System.Runtime.InteropServices;
using System.Windows;
using System.Windows.Media.Media3D;

namespace Zennomex.Tool.Interop;

/// <summary>
/// Interface for getting the assembly designer graphics engine wireframe data.
/// </summary>
public interface IReadonlyDesignerWireframeData
{
    #region Properties

    /// <summary>
    /// Returns a collection of all entities in the assembly component wireframe.
    /// This property can never be null, but can be empty if wireframe is not yet built.
    /// </summary>
    IReadOnlyCollection<nint> Entities { get; }

    /// <summary>
    /// Returns a collection of the cutting entities built from an assembly component wireframe.
    /// This property can never be null, but can be empty if the wireframe is not yet built.
    /// </summary>
    IReadOnlyCollection<nint> GetCuttingEntities();

    /// <summary>
    /// Returns a collection of the non-cutting entities built from an assembly component wireframe.
    /// This property can never be null, but can be empty if the wireframe is not yet built.
    /// </summary>
    IReadOnlyCollection<nint> GetNonCuttingEntities();

    /// <summary>
    /// Gets the position used when constructing the wireframe as a geometric representation (calling build assembly wireframe).
    /// </summary>
    Matrix3D View { get; }

    #endregion

    #region Methods

    /// <summary>
    /// The colour is a single byte, so it is an index value rather than a full colour value.
    /// </summary>
    void SetCuttingColor(byte color);
    /// <summary>
    /// This acts on the whole wireframe; cutting and non-cutting entities are not shown or hidden
    /// separately here.
    /// </summary>
    void SetVisible([MarshalAs(UnmanagedType.U1)] bool visible);

    #endregion
}
