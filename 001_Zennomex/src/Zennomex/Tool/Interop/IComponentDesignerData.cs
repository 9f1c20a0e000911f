using System;
using System.Runtime.InteropServices;

namespace Zennomex.Tool.Interop;

/// <summary>
/// Interface for managed assembly designer graphics data.
/// </summary>
public interface IComponentDesignerData
{
    #region Properties

    /// <summary>
    /// Returns the component tree structure being designed. This property can never be null.
    /// </summary>
    TlAssemblyComponentTree ComponentTree { get; }

    /// <summary>
    /// Returns the item id of the root component being designed. This property can never be empty.
    /// </summary>
    Guid ComponentId { get; }

    /// <summary>
    /// Indicates whether or not this assembly defines a machine connection plane.
    /// </summary>
    bool MachineConnectionPlaneSet { [return: MarshalAs(UnmanagedType.U1)] get; [param: MarshalAs(UnmanagedType.U1)] set; }
    
    #endregion
}
