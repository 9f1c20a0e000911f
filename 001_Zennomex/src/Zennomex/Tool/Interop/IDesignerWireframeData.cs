using System.Runtime.InteropServices;
using System.Windows;
using System.Windows.Media.Media3D;

namespace Zennomex.Tool.Interop;

/// <summary>
/// Interface for getting and setting the assembly designer graphics engine wireframe data.
/// </summary>
public interface IDesignerWireframeData : IReadonlyDesignerWireframeData
{
    #region Methods

    /// <summary>
    /// Adds the given native eptr, determining if the wireframe is cutting or not.
    /// Only one wireframe can be created for an assembly and it can have non-cutting and cutting entities in it.
    /// </summary>
    /// <param name="eptr">The native eptr to add (as an IntPtr).</param>
    /// <param name="isCutting">Whether or not the entity is cutting.</param>
    void AddEntity(nint eptr, [MarshalAs(UnmanagedType.U1)] bool isCutting);
    
    /// <summary>
    /// Gets or sets the position used when constructing the wireframe as a geometric representation (calling build assembly wireframe).
    /// </summary>
    new Matrix3D View { get; set; }

    /// <summary>
    /// Transforms the built wireframe geometric position by the given matrix.
    /// </summary>
    void Transform(Matrix3D matrix);

    /// <summary>
    /// Deletes all of the built wireframe.
    /// </summary>
    void DeleteAll();

    #endregion
}
