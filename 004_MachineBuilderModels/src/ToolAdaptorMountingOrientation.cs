/*
 * Orientations a tool adaptor can be mounted in: face or cross.
 */
namespace MachineBuilder.Models
{
    public enum ToolAdaptorMountingOrientation
    {
        Face,
        Cross
    }
}
