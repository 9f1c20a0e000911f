using System;
using System.Runtime.InteropServices;
using System.Windows.Media.Media3D;

namespace Zennomex.Tool.Interop;

/// <summary>
/// Interface for getting the assembly designer graphics engine solids data.
/// </summary>
public interface IDesignerSolidsData : IReadonlyDesignerSolidsData
{
    #region Methods

    /// <summary>
    /// Adds the given native eptr and corresponding component item Id to the collection of solids.
    /// </summary>
    /// <param name="eptr">The native eptr to add (as an IntPtr).</param>
    /// <param name="componentItemId">The corresponding component item.</param>
    /// <param name="isCuttingComponent">Whether or not the component is part of the cutting portion of the assembly.</param>
    void AddComponentSolid(nint eptr, Guid componentItemId, [MarshalAs(UnmanagedType.U1)] bool isCuttingComponent);

    /// <summary>
    /// Gets or sets the position used when constructing the solids as a geometric representation (calling build solids).
    /// </summary>
    new Matrix3D View { get; set; }

    /// <summary>
    /// Transforms the built solids geometric position by the given matrix.
    /// </summary>
    void Transform(Matrix3D matrix);

    /// <summary>
    /// Deletes all of the built solids.
    /// </summary>
    void DeleteAll();

    #endregion
}
