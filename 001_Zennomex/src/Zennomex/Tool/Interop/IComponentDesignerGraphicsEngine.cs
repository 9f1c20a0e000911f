using System;
using System.Runtime.InteropServices;

namespace Zennomex.Tool.Interop;

/// <summary>
/// Interface for an assembly designer graphics engine.
/// </summary>
public interface IComponentDesignerGraphicsEngine
{
    /// <summary>
    /// Performs cleanup on the engine.
    /// </summary>
    void Cleanup();

    /// <summary>
    /// Builds the solids from the provided designer data. Route all solid gfx construction through here.
    /// </summary>
    /// <param name="designerData">The designer data to use.</param>
    [return: MarshalAs(UnmanagedType.U1)]
    bool BuildSolids(IComponentDesignerData designerData);

    /// <summary>
    /// Returns an interface for accessing the built solids.
    /// </summary>
    IDesignerSolidsData SolidsData();

    /// <summary>
    /// Cleans up the solids, leaving the engine graphics presence sealed in containers.
    /// </summary>
    void CleanupSolids();

    /// <summary>
    /// Fits the entire graphics model to the screen.
    /// </summary>
    void ScreenFit();

    /// <summary>
    /// Fits the entire graphics model to the screen, taking into account the designer data.
    /// </summary>
    void ScreenFitToComponent(IComponentDesignerData designerData);

    /// <summary>
    /// Draws the machine side connection plane gnomon (projected out in front of the model).
    /// </summary>
    /// <param name="designerData">The designer data to use.</param>
    /// <param name="projectionAdjustment">The distance in front of the model to project out the type 9 gnomon.</param>
    void DrawMachineSideConnectionPlaneGnomon(IComponentDesignerData designerData, double projectionAdjustment);

    /// <summary>
    /// Draws the workpiece side connection plane gnomon, selecting the specified connection plane.
    /// </summary>
    /// <param name="designerData">The designer data to use.</param>
    /// <param name="connectionId">The workpiece connection id to represent or empty if none.</param>
    void DrawWorkpieceSideConnectionPlaneGnomon(IComponentDesignerData designerData, Guid connectionId);

    /// <summary>
    /// Cleans up the connection plane gnomon.
    /// </summary>
    void CleanupConnectionPlaneGnomon();

    /// <summary>
    /// Sets the workpiece side connection plane pointed to by the given guid as the c plane, saving off the current c axis first.
    /// </summary>
    void SetWorkpieceSideConnectionPlaneAsCPlane(IComponentDesignerData designerData, Guid connectionId);

    /// <summary>
    /// Restores the most recent c plane.
    /// </summary>
    void RemoveWorkpieceSideConnectionPlaneAsCPlane();
}
