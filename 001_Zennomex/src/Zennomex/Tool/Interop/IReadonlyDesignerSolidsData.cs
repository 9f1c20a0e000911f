using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using System.Windows;
using System.Windows.Media.Media3D;

namespace Zennomex.Tool.Interop;

/// <summary>
/// Interface for getting the assembly designer graphics engine solids data.
/// </summary>
public interface IReadonlyDesignerSolidsData
{
    #region Properties

    /// <summary>
    /// Returns a collection of the solids built from an assembly component tree.
    /// This property can never be null, but can be empty if solids are not yet built.
    /// </summary>
    IReadOnlyCollection<nint> Solids { get; }

    /// <summary>
    /// Returns a collection of the solids built from an assembly component tree
    /// for the given component item Id.
    /// </summary>
    IReadOnlyCollection<nint> GetSolidsForComponent(Guid componentItemId);

    /// <summary>
    /// Returns a collection of the solids built from an assembly component tree
    /// excluding those built from the given component item Id.
    /// </summary>
    IReadOnlyCollection<nint> GetSolidsExcludingComponent(Guid componentItemId);

    /// <summary>
    /// Gets the position used when constructing the solids as a geometric representation (calling build solids).
    /// </summary>
    Matrix3D View { get; }

    #endregion

    #region Methods

    /// <summary>
    /// Returns null, rather than an empty Guid, when the handle belongs to no component.
    /// </summary>
    Guid? FindIdAssociatedToSolid(nint eptr);

    /// <summary>
    /// Both extents are passed by ref, so callers must initialise them before the call. The flag
    /// chooses whether the extents are taken over the cutting solids.
    /// </summary>
    void ComputeExtents(ref Vector3D minExtents, ref Vector3D maxExtents, [MarshalAs(UnmanagedType.U1)] bool cuttingSolids);
    /// <summary>
    /// This overload takes no cutting flag, unlike the overload above.
    /// </summary>
    void ComputeExtents(ref Vector3D minExtents, ref Vector3D maxExtents);

    void SetVisible([MarshalAs(UnmanagedType.U1)] bool visible);
    /// <summary>
    /// The component and excluding variants split the solids into two sets that together cover
    /// every solid, so calling both with opposite flags shows just one part.
    /// </summary>
    void SetSolidsForComponentVisible(Guid componentItemId, [MarshalAs(UnmanagedType.U1)] bool visible);
    void SetSolidsExcludingComponentVisible(Guid componentItemId, [MarshalAs(UnmanagedType.U1)] bool visible);
    void HighlightSolidsForComponentItem(Guid componentItemId);
    /// <summary>
    /// Undoes HighlightSolidsForComponentItem.
    /// </summary>
    void ClearHighlighting();

    #endregion
}
